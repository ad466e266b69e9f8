namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-cnccType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idcnccType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idcnccField;
        
        private comunicacaonaocelebracaocontratoType comunicacaonaocelebracaocontratoField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-cncc", Order=0)]
        public long idcncc {
            get {
                return this.idcnccField;
            }
            set {
                this.idcnccField = value;
                this.RaisePropertyChanged("idcncc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("comunicacao-nao-celebracao-contrato", Order=1)]
        public comunicacaonaocelebracaocontratoType comunicacaonaocelebracaocontrato {
            get {
                return this.comunicacaonaocelebracaocontratoField;
            }
            set {
                this.comunicacaonaocelebracaocontratoField = value;
                this.RaisePropertyChanged("comunicacaonaocelebracaocontrato");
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
