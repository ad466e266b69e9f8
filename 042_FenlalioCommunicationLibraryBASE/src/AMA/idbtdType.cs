namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-btdType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idbtdType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idbtdField;
        
        private blocotecnicodadosType blocotecnicodadosField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-btd", Order=0)]
        public long idbtd {
            get {
                return this.idbtdField;
            }
            set {
                this.idbtdField = value;
                this.RaisePropertyChanged("idbtd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bloco-tecnico-dados", Order=1)]
        public blocotecnicodadosType blocotecnicodados {
            get {
                return this.blocotecnicodadosField;
            }
            set {
                this.blocotecnicodadosField = value;
                this.RaisePropertyChanged("blocotecnicodados");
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
