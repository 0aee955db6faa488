namespace DialogsStarting.DalbenoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateInformation", Namespace="http://service.example/")]
    [System.SerializableAttribute()]
    public partial class UpdateInformation : object, System.ComponentModel.INotifyPropertyChanged, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgrammVersionField;
        
        private bool RequiresDatabaseUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequiresDatabaseVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdateFilePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdateInfoField;
        
        private bool UpdateRequiredField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProgrammVersion {
            get {
                return this.ProgrammVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgrammVersionField, value) != true)) {
                    this.ProgrammVersionField = value;
                    this.RaisePropertyChanged("ProgrammVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RequiresDatabaseUpdate {
            get {
                return this.RequiresDatabaseUpdateField;
            }
            set {
                if ((this.RequiresDatabaseUpdateField.Equals(value) != true)) {
                    this.RequiresDatabaseUpdateField = value;
                    this.RaisePropertyChanged("RequiresDatabaseUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RequiresDatabaseVersion {
            get {
                return this.RequiresDatabaseVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.RequiresDatabaseVersionField, value) != true)) {
                    this.RequiresDatabaseVersionField = value;
                    this.RaisePropertyChanged("RequiresDatabaseVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UpdateFilePath {
            get {
                return this.UpdateFilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdateFilePathField, value) != true)) {
                    this.UpdateFilePathField = value;
                    this.RaisePropertyChanged("UpdateFilePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UpdateInfo {
            get {
                return this.UpdateInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdateInfoField, value) != true)) {
                    this.UpdateInfoField = value;
                    this.RaisePropertyChanged("UpdateInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool UpdateRequired {
            get {
                return this.UpdateRequiredField;
            }
            set {
                if ((this.UpdateRequiredField.Equals(value) != true)) {
                    this.UpdateRequiredField = value;
                    this.RaisePropertyChanged("UpdateRequired");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
