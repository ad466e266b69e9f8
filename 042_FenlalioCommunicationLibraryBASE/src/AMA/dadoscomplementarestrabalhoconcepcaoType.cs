namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dados-complementares-trabalho-concepcaoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class dadoscomplementarestrabalhoconcepcaoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private idpropostaType idpropostaField;
        
        private short ordemtrabalhoField;
        
        private bool ordemtrabalhoFieldSpecified;
        
        private System.DateTime dataapresentacaoField;
        
        private bool excluidoField;
        
        private string fundamentacaoexclusaoField;
        
        private bool seleccionadoField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-proposta", Order=0)]
        public idpropostaType idproposta {
            get {
                return this.idpropostaField;
            }
            set {
                this.idpropostaField = value;
                this.RaisePropertyChanged("idproposta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ordem-trabalho", Order=1)]
        public short ordemtrabalho {
            get {
                return this.ordemtrabalhoField;
            }
            set {
                this.ordemtrabalhoField = value;
                this.RaisePropertyChanged("ordemtrabalho");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ordemtrabalhoSpecified {
            get {
                return this.ordemtrabalhoFieldSpecified;
            }
            set {
                this.ordemtrabalhoFieldSpecified = value;
                this.RaisePropertyChanged("ordemtrabalhoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-apresentacao", DataType="date", Order=2)]
        public System.DateTime dataapresentacao {
            get {
                return this.dataapresentacaoField;
            }
            set {
                this.dataapresentacaoField = value;
                this.RaisePropertyChanged("dataapresentacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool excluido {
            get {
                return this.excluidoField;
            }
            set {
                this.excluidoField = value;
                this.RaisePropertyChanged("excluido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fundamentacao-exclusao", Order=4)]
        public string fundamentacaoexclusao {
            get {
                return this.fundamentacaoexclusaoField;
            }
            set {
                this.fundamentacaoexclusaoField = value;
                this.RaisePropertyChanged("fundamentacaoexclusao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool seleccionado {
            get {
                return this.seleccionadoField;
            }
            set {
                this.seleccionadoField = value;
                this.RaisePropertyChanged("seleccionado");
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
