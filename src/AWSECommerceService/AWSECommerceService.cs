namespace iTFF.WPF.AWSECommerceService {
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TagLookupRequest1 {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public TagLookup TagLookup;
        
        public TagLookupRequest1() {
        }
        
        public TagLookupRequest1(TagLookup TagLookup) {
            this.TagLookup = TagLookup;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TagLookupResponse1 {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public TagLookupResponse TagLookupResponse;
        
        public TagLookupResponse1() {
        }
        
        public TagLookupResponse1(TagLookupResponse TagLookupResponse) {
            this.TagLookupResponse = TagLookupResponse;
        }
    }
}
