namespace DialogsStarting.DalbenoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VanPeltRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="VanPelt", Namespace="http://service.example/")]
        public DialogsStarting.DalbenoService.VanPeltRequestBody Body;
        
        public VanPeltRequest() {
        }
        
        public VanPeltRequest(DialogsStarting.DalbenoService.VanPeltRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    public partial class VanPeltRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="p", Order=0, EmitDefaultValue=false)]
        public string Payload;
        
        public VanPeltRequestBody() {
        }
        
        public VanPeltRequestBody(string payload) {
            this.Payload = payload;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VanPeltResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="VanPeltResponse", Namespace="http://service.example/")]
        public DialogsStarting.DalbenoService.VanPeltResponseBody Body;
        
        public VanPeltResponse() {
        }
        
        public VanPeltResponse(DialogsStarting.DalbenoService.VanPeltResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    public partial class VanPeltResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string VanPeltResult;
        
        public VanPeltResponseBody() {
        }
        
        public VanPeltResponseBody(string VanPeltResult) {
            this.VanPeltResult = VanPeltResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VanPeltRRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="VanPeltR", Namespace="http://service.example/")]
        public DialogsStarting.DalbenoService.VanPeltRRequestBody Body;
        
        public VanPeltRRequest() {
        }
        
        public VanPeltRRequest(DialogsStarting.DalbenoService.VanPeltRRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    public partial class VanPeltRRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="p", Order=0, EmitDefaultValue=false)]
        public string Payload;
        
        public VanPeltRRequestBody() {
        }
        
        public VanPeltRRequestBody(string payload) {
            this.Payload = payload;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VanPeltRResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="VanPeltRResponse", Namespace="http://service.example/")]
        public DialogsStarting.DalbenoService.VanPeltRResponseBody Body;
        
        public VanPeltRResponse() {
        }
        
        public VanPeltRResponse(DialogsStarting.DalbenoService.VanPeltRResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    public partial class VanPeltRResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string VanPeltRResult;
        
        public VanPeltRResponseBody() {
        }
        
        public VanPeltRResponseBody(string VanPeltRResult) {
            this.VanPeltRResult = VanPeltRResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class WayneRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="Wayne", Namespace="http://service.example/")]
        public DialogsStarting.DalbenoService.WayneRequestBody Body;
        
        public WayneRequest() {
        }
        
        public WayneRequest(DialogsStarting.DalbenoService.WayneRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    public partial class WayneRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="p", Order=0, EmitDefaultValue=false)]
        public string Payload;
        
        public WayneRequestBody() {
        }
        
        public WayneRequestBody(string payload) {
            this.Payload = payload;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class WayneResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="WayneResponse", Namespace="http://service.example/")]
        public DialogsStarting.DalbenoService.WayneResponseBody Body;
        
        public WayneResponse() {
        }
        
        public WayneResponse(DialogsStarting.DalbenoService.WayneResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    public partial class WayneResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool WayneResult;
        
        public WayneResponseBody() {
        }
        
        public WayneResponseBody(bool WayneResult) {
            this.WayneResult = WayneResult;
        }
    }
}
