namespace iTFF.WPF.AWSECommerceService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehiclePartLookupRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public VehiclePartLookup VehiclePartLookup;

        public VehiclePartLookupRequest1() {
        }

        public VehiclePartLookupRequest1(VehiclePartLookup VehiclePartLookup) {
            this.VehiclePartLookup = VehiclePartLookup;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehiclePartLookupResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-02-01", Order=0)]
        public VehiclePartLookupResponse VehiclePartLookupResponse;

        public VehiclePartLookupResponse1() {
        }

        public VehiclePartLookupResponse1(VehiclePartLookupResponse VehiclePartLookupResponse) {
            this.VehiclePartLookupResponse = VehiclePartLookupResponse;
        }
    }
}
