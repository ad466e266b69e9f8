namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="infra-estruturaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class infraestruturaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ordemloteField;
        
        private string idtipoinfraestruturaField;
        
        private string designacaoField;
        
        private string infraestruturaespecificaField;
        
        private entidadepercentagemType[] percentagensentidadeField;
        
        private float percentagemobranovaField;
        
        private float percentagemremodelacaoField;
        
        private float percentagemconservacaoField;
        
        private localexecucaopercentagemType[] percentagenslocalexecucaoField;
        
        private float percentagemobraField;
        
        private float percentagemprojectoField;
        
        private float percentagemfaseexploracaoField;
        
        private float percentagemfacevalorcontratoField;
        
        private medidainfraestruturavalorType[] valoresmedidainfraestruturaField;
        
        private string informacaorelevanteField;
        
        [System.Xml.Serialization.XmlElementAttribute("ordem-lote", Order=0)]
        public string ordemlote {
            get {
                return this.ordemloteField;
            }
            set {
                this.ordemloteField = value;
                this.RaisePropertyChanged("ordemlote");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-infra-estrutura", Order=1)]
        public string idtipoinfraestrutura {
            get {
                return this.idtipoinfraestruturaField;
            }
            set {
                this.idtipoinfraestruturaField = value;
                this.RaisePropertyChanged("idtipoinfraestrutura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string designacao {
            get {
                return this.designacaoField;
            }
            set {
                this.designacaoField = value;
                this.RaisePropertyChanged("designacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infra-estrutura-especifica", Order=3)]
        public string infraestruturaespecifica {
            get {
                return this.infraestruturaespecificaField;
            }
            set {
                this.infraestruturaespecificaField = value;
                this.RaisePropertyChanged("infraestruturaespecifica");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagens-entidade", Order=4)]
        public entidadepercentagemType[] percentagensentidade {
            get {
                return this.percentagensentidadeField;
            }
            set {
                this.percentagensentidadeField = value;
                this.RaisePropertyChanged("percentagensentidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-obra-nova", Order=5)]
        public float percentagemobranova {
            get {
                return this.percentagemobranovaField;
            }
            set {
                this.percentagemobranovaField = value;
                this.RaisePropertyChanged("percentagemobranova");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-remodelacao", Order=6)]
        public float percentagemremodelacao {
            get {
                return this.percentagemremodelacaoField;
            }
            set {
                this.percentagemremodelacaoField = value;
                this.RaisePropertyChanged("percentagemremodelacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-conservacao", Order=7)]
        public float percentagemconservacao {
            get {
                return this.percentagemconservacaoField;
            }
            set {
                this.percentagemconservacaoField = value;
                this.RaisePropertyChanged("percentagemconservacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagens-local-execucao", Order=8)]
        public localexecucaopercentagemType[] percentagenslocalexecucao {
            get {
                return this.percentagenslocalexecucaoField;
            }
            set {
                this.percentagenslocalexecucaoField = value;
                this.RaisePropertyChanged("percentagenslocalexecucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-obra", Order=9)]
        public float percentagemobra {
            get {
                return this.percentagemobraField;
            }
            set {
                this.percentagemobraField = value;
                this.RaisePropertyChanged("percentagemobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-projecto", Order=10)]
        public float percentagemprojecto {
            get {
                return this.percentagemprojectoField;
            }
            set {
                this.percentagemprojectoField = value;
                this.RaisePropertyChanged("percentagemprojecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-fase-exploracao", Order=11)]
        public float percentagemfaseexploracao {
            get {
                return this.percentagemfaseexploracaoField;
            }
            set {
                this.percentagemfaseexploracaoField = value;
                this.RaisePropertyChanged("percentagemfaseexploracao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentagem-face-valor-contrato", Order=12)]
        public float percentagemfacevalorcontrato {
            get {
                return this.percentagemfacevalorcontratoField;
            }
            set {
                this.percentagemfacevalorcontratoField = value;
                this.RaisePropertyChanged("percentagemfacevalorcontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("valores-medida-infra-estrutura", Order=13)]
        public medidainfraestruturavalorType[] valoresmedidainfraestrutura {
            get {
                return this.valoresmedidainfraestruturaField;
            }
            set {
                this.valoresmedidainfraestruturaField = value;
                this.RaisePropertyChanged("valoresmedidainfraestrutura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("informacao-relevante", Order=14)]
        public string informacaorelevante {
            get {
                return this.informacaorelevanteField;
            }
            set {
                this.informacaorelevanteField = value;
                this.RaisePropertyChanged("informacaorelevante");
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
