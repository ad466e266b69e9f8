namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="medida-infra-estrutura-valorType", Namespace="http://base.gov.pt/base2ws/types")]
    public class medidainfraestruturavalorType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idtipomedidainfraestruturaField;
        
        private double valormedidaField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-medida-infra-estrutura", Order=0)]
        public string idtipomedidainfraestrutura {
            get {
                return this.idtipomedidainfraestruturaField;
            }
            set {
                this.idtipomedidainfraestruturaField = value;
                this.RaisePropertyChanged("idtipomedidainfraestrutura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("valor-medida", Order=1)]
        public double valormedida {
            get {
                return this.valormedidaField;
            }
            set {
                this.valormedidaField = value;
                this.RaisePropertyChanged("valormedida");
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
