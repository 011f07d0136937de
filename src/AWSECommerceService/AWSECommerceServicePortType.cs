namespace iTFF.WPF.AWSECommerceService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01")]
    public enum Condition {
        
        All,
        
        New,
        
        Used,
        
        Collectible,
        
        Refurbished,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01")]
    public enum ItemLookupRequestIdType {
        
        ASIN,
        
        UPC,
        
        SKU,
        
        EAN,
        
        ISBN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01")]
    public enum RelatedItemsRelationship {
        
        Parents,
        
        Children,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01")]
    public enum SellerListingLookupRequestIdType {
        
        Exchange,
        
        Listing,
        
        ASIN,
        
        SKU,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01")]
    public enum SellerListingSearchRequestOfferStatus {
        
        Open,
        
        Closed,
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01")]
    public enum AudienceRating {
        
        G,
        
        PG,
        
        [System.Xml.Serialization.XmlEnumAttribute("PG-13")]
        PG13,
        
        R,
        
        [System.Xml.Serialization.XmlEnumAttribute("NC-17")]
        NC17,
        
        NR,
        
        Unrated,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        FamilyViewing,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01")]
    public enum ItemSearchRequestAvailability {
        
        Available,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01")]
    public enum ListListType {
        
        WishList,
        
        WeddingRegistry,
        
        BabyRegistry,
        
        Listmania,
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", ConfigurationName="AWSECommerceService.AWSECommerceServicePortType")]
    public interface AWSECommerceServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ItemSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        ItemSearchResponse1 ItemSearch(ItemSearchRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ItemLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        ItemLookupResponse1 ItemLookup(ItemLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/Help", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        HelpResponse1 Help(HelpRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/BrowseNodeLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        BrowseNodeLookupResponse1 BrowseNodeLookup(BrowseNodeLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ListSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        ListSearchResponse1 ListSearch(ListSearchRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ListLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        ListLookupResponse1 ListLookup(ListLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CustomerContentSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        CustomerContentSearchResponse1 CustomerContentSearch(CustomerContentSearchRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CustomerContentLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        CustomerContentLookupResponse1 CustomerContentLookup(CustomerContentLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SimilarityLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        SimilarityLookupResponse1 SimilarityLookup(SimilarityLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        SellerLookupResponse1 SellerLookup(SellerLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartGet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        CartGetResponse1 CartGet(CartGetRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        CartAddResponse1 CartAdd(CartAddRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        CartCreateResponse1 CartCreate(CartCreateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartModify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        CartModifyResponse1 CartModify(CartModifyRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartClear", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        CartClearResponse1 CartClear(CartClearRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/TransactionLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        TransactionLookupResponse1 TransactionLookup(TransactionLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerListingSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        SellerListingSearchResponse1 SellerListingSearch(SellerListingSearchRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerListingLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        SellerListingLookupResponse1 SellerListingLookup(SellerListingLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/TagLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        TagLookupResponse1 TagLookup(TagLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehicleSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        VehicleSearchResponse1 VehicleSearch(VehicleSearchRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehiclePartSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        VehiclePartSearchResponse1 VehiclePartSearch(VehiclePartSearchRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehiclePartLookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        VehiclePartLookupResponse1 VehiclePartLookup(VehiclePartLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/MultiOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        MultiOperationResponse1 MultiOperation(MultiOperationRequest request);
    }
}
