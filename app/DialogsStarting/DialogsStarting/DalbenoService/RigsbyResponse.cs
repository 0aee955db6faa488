namespace DialogsStarting.DalbenoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RigsbyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="RigsbyResponse", Namespace="http://service.example/")]
        public DialogsStarting.DalbenoService.RigsbyResponseBody Body;
        
        public RigsbyResponse() {
        }
        
        public RigsbyResponse(DialogsStarting.DalbenoService.RigsbyResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    public partial class RigsbyResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool RigsbyResult;
        
        public RigsbyResponseBody() {
        }
        
        public RigsbyResponseBody(bool RigsbyResult) {
            this.RigsbyResult = RigsbyResult;
        }
    }
}
