namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bloco-tecnico-dadosType", Namespace="http://base.gov.pt/base2ws/types")]
    public class blocotecnicodadosType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idtipodocumentoField;
        
        private long idprocedimentoField;
        
        private bool idprocedimentoFieldSpecified;
        
        private long idcontratoField;
        
        private bool idcontratoFieldSpecified;
        
        private infraestruturaType[] infraestruturasField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-documento", Order=0)]
        public string idtipodocumento {
            get {
                return this.idtipodocumentoField;
            }
            set {
                this.idtipodocumentoField = value;
                this.RaisePropertyChanged("idtipodocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-procedimento", Order=1)]
        public long idprocedimento {
            get {
                return this.idprocedimentoField;
            }
            set {
                this.idprocedimentoField = value;
                this.RaisePropertyChanged("idprocedimento");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idprocedimentoSpecified {
            get {
                return this.idprocedimentoFieldSpecified;
            }
            set {
                this.idprocedimentoFieldSpecified = value;
                this.RaisePropertyChanged("idprocedimentoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-contrato", Order=2)]
        public long idcontrato {
            get {
                return this.idcontratoField;
            }
            set {
                this.idcontratoField = value;
                this.RaisePropertyChanged("idcontrato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idcontratoSpecified {
            get {
                return this.idcontratoFieldSpecified;
            }
            set {
                this.idcontratoFieldSpecified = value;
                this.RaisePropertyChanged("idcontratoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infra-estruturas", Order=3)]
        public infraestruturaType[] infraestruturas {
            get {
                return this.infraestruturasField;
            }
            set {
                this.infraestruturasField = value;
                this.RaisePropertyChanged("infraestruturas");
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
