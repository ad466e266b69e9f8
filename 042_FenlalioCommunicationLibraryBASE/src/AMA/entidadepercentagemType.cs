namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="entidade-percentagemType", Namespace="http://base.gov.pt/base2ws/types")]
    public class entidadepercentagemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entidadeType entidadeField;
        
        private float percentagemvalorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public entidadeType entidade {
            get {
                return this.entidadeField;
            }
            set {
                this.entidadeField = value;
                this.RaisePropertyChanged("entidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-valor", Order=1)]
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
