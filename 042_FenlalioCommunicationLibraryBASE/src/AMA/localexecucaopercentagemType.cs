namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="local-execucao-percentagemType", Namespace="http://base.gov.pt/base2ws/types")]
    public class localexecucaopercentagemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private localexecucaoType localexecucaoField;
        
        private string descricaolocalexecucaoField;
        
        private float percentagemvalorField;
        
        [System.Xml.Serialization.XmlElementAttribute("local-execucao", Order=0)]
        public localexecucaoType localexecucao {
            get {
                return this.localexecucaoField;
            }
            set {
                this.localexecucaoField = value;
                this.RaisePropertyChanged("localexecucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descricao-local-execucao", Order=1)]
        public string descricaolocalexecucao {
            get {
                return this.descricaolocalexecucaoField;
            }
            set {
                this.descricaolocalexecucaoField = value;
                this.RaisePropertyChanged("descricaolocalexecucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-valor", Order=2)]
        public float percentagemvalor {
            get {
                return this.percentagemvalorField;
            }
            set {
                this.percentagemvalorField = value;
                this.RaisePropertyChanged("percentagemvalor");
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
