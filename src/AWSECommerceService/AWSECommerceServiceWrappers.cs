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
