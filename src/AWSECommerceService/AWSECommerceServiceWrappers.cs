    #pragma warning disable 1591
namespace iTFF.WPF.AWSECommerceService {
    
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MultiOperationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public MultiOperation MultiOperation;

        public MultiOperationRequest() {
        }
        
        public MultiOperationRequest(MultiOperation MultiOperation) {
            this.MultiOperation = MultiOperation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MultiOperationResponse1 {
        public MultiOperationResponse1() {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public MultiOperationResponse MultiOperationResponse;
        
        public MultiOperationResponse1(MultiOperationResponse MultiOperationResponse) {
            this.MultiOperationResponse = MultiOperationResponse;
        }
    }
}
namespace iTFF.WPF.AWSECommerceService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ItemSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public ItemSearch ItemSearch;
        
        public ItemSearchRequest1() {
        }
        
        public ItemSearchRequest1(ItemSearch ItemSearch) {
            this.ItemSearch = ItemSearch;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ItemSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public ItemSearchResponse ItemSearchResponse;
        
        public ItemSearchResponse1() {
        }
        
        public ItemSearchResponse1(ItemSearchResponse ItemSearchResponse) {
            this.ItemSearchResponse = ItemSearchResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ItemLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public ItemLookup ItemLookup;
        
        public ItemLookupRequest1() {
        }
        
        public ItemLookupRequest1(ItemLookup ItemLookup) {
            this.ItemLookup = ItemLookup;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ItemLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public ItemLookupResponse ItemLookupResponse;
        
        public ItemLookupResponse1() {
        }
        
        public ItemLookupResponse1(ItemLookupResponse ItemLookupResponse) {
            this.ItemLookupResponse = ItemLookupResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelpRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public Help Help;
        
        public HelpRequest1() {
        }
        
        public HelpRequest1(Help Help) {
            this.Help = Help;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelpResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public HelpResponse HelpResponse;
        
        public HelpResponse1() {
        }
        
        public HelpResponse1(HelpResponse HelpResponse) {
            this.HelpResponse = HelpResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BrowseNodeLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public BrowseNodeLookup BrowseNodeLookup;
        
        public BrowseNodeLookupRequest1() {
        }
        
        public BrowseNodeLookupRequest1(BrowseNodeLookup BrowseNodeLookup) {
            this.BrowseNodeLookup = BrowseNodeLookup;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BrowseNodeLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public BrowseNodeLookupResponse BrowseNodeLookupResponse;
        
        public BrowseNodeLookupResponse1() {
        }
        
        public BrowseNodeLookupResponse1(BrowseNodeLookupResponse BrowseNodeLookupResponse) {
            this.BrowseNodeLookupResponse = BrowseNodeLookupResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public ListSearch ListSearch;
        
        public ListSearchRequest1() {
        }
        
        public ListSearchRequest1(ListSearch ListSearch) {
            this.ListSearch = ListSearch;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public ListSearchResponse ListSearchResponse;
        
        public ListSearchResponse1() {
        }
        
        public ListSearchResponse1(ListSearchResponse ListSearchResponse) {
            this.ListSearchResponse = ListSearchResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public ListLookup ListLookup;
        
        public ListLookupRequest1() {
        }
        
        public ListLookupRequest1(ListLookup ListLookup) {
            this.ListLookup = ListLookup;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public ListLookupResponse ListLookupResponse;
        
        public ListLookupResponse1() {
        }
        
        public ListLookupResponse1(ListLookupResponse ListLookupResponse) {
            this.ListLookupResponse = ListLookupResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomerContentSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CustomerContentSearch CustomerContentSearch;
        
        public CustomerContentSearchRequest1() {
        }
        
        public CustomerContentSearchRequest1(CustomerContentSearch CustomerContentSearch) {
            this.CustomerContentSearch = CustomerContentSearch;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomerContentSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CustomerContentSearchResponse CustomerContentSearchResponse;
        
        public CustomerContentSearchResponse1() {
        }
        
        public CustomerContentSearchResponse1(CustomerContentSearchResponse CustomerContentSearchResponse) {
            this.CustomerContentSearchResponse = CustomerContentSearchResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomerContentLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CustomerContentLookup CustomerContentLookup;
        
        public CustomerContentLookupRequest1() {
        }
        
        public CustomerContentLookupRequest1(CustomerContentLookup CustomerContentLookup) {
            this.CustomerContentLookup = CustomerContentLookup;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomerContentLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CustomerContentLookupResponse CustomerContentLookupResponse;
        
        public CustomerContentLookupResponse1() {
        }
        
        public CustomerContentLookupResponse1(CustomerContentLookupResponse CustomerContentLookupResponse) {
            this.CustomerContentLookupResponse = CustomerContentLookupResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SimilarityLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public SimilarityLookup SimilarityLookup;
        
        public SimilarityLookupRequest1() {
        }
        
        public SimilarityLookupRequest1(SimilarityLookup SimilarityLookup) {
            this.SimilarityLookup = SimilarityLookup;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SimilarityLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public SimilarityLookupResponse SimilarityLookupResponse;
        
        public SimilarityLookupResponse1() {
        }
        
        public SimilarityLookupResponse1(SimilarityLookupResponse SimilarityLookupResponse) {
            this.SimilarityLookupResponse = SimilarityLookupResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public SellerLookup SellerLookup;
        
        public SellerLookupRequest1() {
        }
        
        public SellerLookupRequest1(SellerLookup SellerLookup) {
            this.SellerLookup = SellerLookup;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public SellerLookupResponse SellerLookupResponse;
        
        public SellerLookupResponse1() {
        }
        
        public SellerLookupResponse1(SellerLookupResponse SellerLookupResponse) {
            this.SellerLookupResponse = SellerLookupResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartGetRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartGet CartGet;
        
        public CartGetRequest1() {
        }
        
        public CartGetRequest1(CartGet CartGet) {
            this.CartGet = CartGet;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartGetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartGetResponse CartGetResponse;
        
        public CartGetResponse1() {
        }
        
        public CartGetResponse1(CartGetResponse CartGetResponse) {
            this.CartGetResponse = CartGetResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartAddRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartAdd CartAdd;
        
        public CartAddRequest1() {
        }
        
        public CartAddRequest1(CartAdd CartAdd) {
            this.CartAdd = CartAdd;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartAddResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartAddResponse CartAddResponse;
        
        public CartAddResponse1() {
        }
        
        public CartAddResponse1(CartAddResponse CartAddResponse) {
            this.CartAddResponse = CartAddResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartCreateRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartCreate CartCreate;
        
        public CartCreateRequest1() {
        }
        
        public CartCreateRequest1(CartCreate CartCreate) {
            this.CartCreate = CartCreate;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartCreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartCreateResponse CartCreateResponse;
        
        public CartCreateResponse1() {
        }
        
        public CartCreateResponse1(CartCreateResponse CartCreateResponse) {
            this.CartCreateResponse = CartCreateResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartModifyRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartModify CartModify;
        
        public CartModifyRequest1() {
        }
        
        public CartModifyRequest1(CartModify CartModify) {
            this.CartModify = CartModify;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartModifyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartModifyResponse CartModifyResponse;
        
        public CartModifyResponse1() {
        }
        
        public CartModifyResponse1(CartModifyResponse CartModifyResponse) {
            this.CartModifyResponse = CartModifyResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartClearRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartClear CartClear;
        
        public CartClearRequest1() {
        }
        
        public CartClearRequest1(CartClear CartClear) {
            this.CartClear = CartClear;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartClearResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public CartClearResponse CartClearResponse;
        
        public CartClearResponse1() {
        }
        
        public CartClearResponse1(CartClearResponse CartClearResponse) {
            this.CartClearResponse = CartClearResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TransactionLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public TransactionLookup TransactionLookup;
        
        public TransactionLookupRequest1() {
        }
        
        public TransactionLookupRequest1(TransactionLookup TransactionLookup) {
            this.TransactionLookup = TransactionLookup;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TransactionLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public TransactionLookupResponse TransactionLookupResponse;
        
        public TransactionLookupResponse1() {
        }
        
        public TransactionLookupResponse1(TransactionLookupResponse TransactionLookupResponse) {
            this.TransactionLookupResponse = TransactionLookupResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerListingSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public SellerListingSearch SellerListingSearch;
        
        public SellerListingSearchRequest1() {
        }
        
        public SellerListingSearchRequest1(SellerListingSearch SellerListingSearch) {
            this.SellerListingSearch = SellerListingSearch;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerListingSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public SellerListingSearchResponse SellerListingSearchResponse;
        
        public SellerListingSearchResponse1() {
        }
        
        public SellerListingSearchResponse1(SellerListingSearchResponse SellerListingSearchResponse) {
            this.SellerListingSearchResponse = SellerListingSearchResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerListingLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public SellerListingLookup SellerListingLookup;
        
        public SellerListingLookupRequest1() {
        }
        
        public SellerListingLookupRequest1(SellerListingLookup SellerListingLookup) {
            this.SellerListingLookup = SellerListingLookup;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerListingLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public SellerListingLookupResponse SellerListingLookupResponse;
        
        public SellerListingLookupResponse1() {
        }
        
        public SellerListingLookupResponse1(SellerListingLookupResponse SellerListingLookupResponse) {
            this.SellerListingLookupResponse = SellerListingLookupResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehicleSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public VehicleSearch VehicleSearch;
        
        public VehicleSearchRequest1() {
        }
        
        public VehicleSearchRequest1(VehicleSearch VehicleSearch) {
            this.VehicleSearch = VehicleSearch;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehicleSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public VehicleSearchResponse VehicleSearchResponse;
        
        public VehicleSearchResponse1() {
        }
        
        public VehicleSearchResponse1(VehicleSearchResponse VehicleSearchResponse) {
            this.VehicleSearchResponse = VehicleSearchResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehiclePartSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public VehiclePartSearch VehiclePartSearch;
        
        public VehiclePartSearchRequest1() {
        }
        
        public VehiclePartSearchRequest1(VehiclePartSearch VehiclePartSearch) {
            this.VehiclePartSearch = VehiclePartSearch;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehiclePartSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public VehiclePartSearchResponse VehiclePartSearchResponse;
        
        public VehiclePartSearchResponse1() {
        }
        
        public VehiclePartSearchResponse1(VehiclePartSearchResponse VehiclePartSearchResponse) {
            this.VehiclePartSearchResponse = VehiclePartSearchResponse;
        }
    }

}
