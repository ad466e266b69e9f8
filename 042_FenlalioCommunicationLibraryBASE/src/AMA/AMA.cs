namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://base.gov.pt/base2ws/types")]
    public class faultDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short minorField;
        
        private short majorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
                this.RaisePropertyChanged("minor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public short major {
            get {
                return this.majorField;
            }
            set {
                this.majorField = value;
                this.RaisePropertyChanged("major");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-rfoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idrfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idrfoField;
        
        private relatoriofinalobraType relatoriofinalobraField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-rfo", Order=0)]
        public long idrfo {
            get {
                return this.idrfoField;
            }
            set {
                this.idrfoField = value;
                this.RaisePropertyChanged("idrfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatorio-final-obra", Order=1)]
        public relatoriofinalobraType relatoriofinalobra {
            get {
                return this.relatoriofinalobraField;
            }
            set {
                this.relatoriofinalobraField = value;
                this.RaisePropertyChanged("relatoriofinalobra");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="relatorio-final-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class relatoriofinalobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idcontratoField;

        private bool idcontratoFieldSpecified;

        private contratoType contratoinicialField;

        private double precototalefectivoField;

        private System.DateTime dataaprovacaoplanosegurancasaudeField;

        private bool dataaprovacaoplanosegurancasaudeFieldSpecified;

        private consignacaoobraType[] consignacoesobraField;

        private System.DateTime datarecepcaoprovisoriaField;

        private System.DateTime datacontafinalempreitadaField;

        private bool datacontafinalempreitadaFieldSpecified;

        private string apreciacaosobredesenvolvimentoobraField;

        private suspensaoobraType[] suspensoesobraField;

        private alteracaoprazoobraType[] alteracoesprazoobraField;

        private alteracaocustoobraType[] alteracoescustoobraField;

        private subempreitadasType subempreitadasField;

        private acidentestrabalhoType acidentestrabalhoField;

        private string causasalteracoesprazoField;

        private string causasalteracoesvalorField;

        private string infomacaosobretrabalhossuprimentoField;

        private string infomacaosobrecondicionantesobraField;

        private string infomacaosobredesenvolvimentoobraField;

        private fimcontratoType fimcontratoField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-contrato", Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("contrato-inicial", Order=1)]
        public contratoType contratoinicial {
            get {
                return this.contratoinicialField;
            }
            set {
                this.contratoinicialField = value;
                this.RaisePropertyChanged("contratoinicial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("preco-total-efectivo", Order=2)]
        public double precototalefectivo {
            get {
                return this.precototalefectivoField;
            }
            set {
                this.precototalefectivoField = value;
                this.RaisePropertyChanged("precototalefectivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-aprovacao-plano-seguranca-saude", DataType="date", Order=3)]
        public System.DateTime dataaprovacaoplanosegurancasaude {
            get {
                return this.dataaprovacaoplanosegurancasaudeField;
            }
            set {
                this.dataaprovacaoplanosegurancasaudeField = value;
                this.RaisePropertyChanged("dataaprovacaoplanosegurancasaude");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataaprovacaoplanosegurancasaudeSpecified {
            get {
                return this.dataaprovacaoplanosegurancasaudeFieldSpecified;
            }
            set {
                this.dataaprovacaoplanosegurancasaudeFieldSpecified = value;
                this.RaisePropertyChanged("dataaprovacaoplanosegurancasaudeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("consignacoes-obra", Order=4)]
        public consignacaoobraType[] consignacoesobra {
            get {
                return this.consignacoesobraField;
            }
            set {
                this.consignacoesobraField = value;
                this.RaisePropertyChanged("consignacoesobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-recepcao-provisoria", DataType="date", Order=5)]
        public System.DateTime datarecepcaoprovisoria {
            get {
                return this.datarecepcaoprovisoriaField;
            }
            set {
                this.datarecepcaoprovisoriaField = value;
                this.RaisePropertyChanged("datarecepcaoprovisoria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-conta-final-empreitada", DataType="date", Order=6)]
        public System.DateTime datacontafinalempreitada {
            get {
                return this.datacontafinalempreitadaField;
            }
            set {
                this.datacontafinalempreitadaField = value;
                this.RaisePropertyChanged("datacontafinalempreitada");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacontafinalempreitadaSpecified {
            get {
                return this.datacontafinalempreitadaFieldSpecified;
            }
            set {
                this.datacontafinalempreitadaFieldSpecified = value;
                this.RaisePropertyChanged("datacontafinalempreitadaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("apreciacao-sobre-desenvolvimento-obra", Order=7)]
        public string apreciacaosobredesenvolvimentoobra {
            get {
                return this.apreciacaosobredesenvolvimentoobraField;
            }
            set {
                this.apreciacaosobredesenvolvimentoobraField = value;
                this.RaisePropertyChanged("apreciacaosobredesenvolvimentoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("suspensoes-obra", Order=8)]
        public suspensaoobraType[] suspensoesobra {
            get {
                return this.suspensoesobraField;
            }
            set {
                this.suspensoesobraField = value;
                this.RaisePropertyChanged("suspensoesobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("alteracoes-prazo-obra", Order=9)]
        public alteracaoprazoobraType[] alteracoesprazoobra {
            get {
                return this.alteracoesprazoobraField;
            }
            set {
                this.alteracoesprazoobraField = value;
                this.RaisePropertyChanged("alteracoesprazoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("alteracoes-custo-obra", Order=10)]
        public alteracaocustoobraType[] alteracoescustoobra {
            get {
                return this.alteracoescustoobraField;
            }
            set {
                this.alteracoescustoobraField = value;
                this.RaisePropertyChanged("alteracoescustoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sub-empreitadas", Order=11)]
        public subempreitadasType subempreitadas {
            get {
                return this.subempreitadasField;
            }
            set {
                this.subempreitadasField = value;
                this.RaisePropertyChanged("subempreitadas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("acidentes-trabalho", Order=12)]
        public acidentestrabalhoType acidentestrabalho {
            get {
                return this.acidentestrabalhoField;
            }
            set {
                this.acidentestrabalhoField = value;
                this.RaisePropertyChanged("acidentestrabalho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("causas-alteracoes-prazo", Order=13)]
        public string causasalteracoesprazo {
            get {
                return this.causasalteracoesprazoField;
            }
            set {
                this.causasalteracoesprazoField = value;
                this.RaisePropertyChanged("causasalteracoesprazo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("causas-alteracoes-valor", Order=14)]
        public string causasalteracoesvalor {
            get {
                return this.causasalteracoesvalorField;
            }
            set {
                this.causasalteracoesvalorField = value;
                this.RaisePropertyChanged("causasalteracoesvalor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infomacao-sobre-trabalhos-suprimento", Order=15)]
        public string infomacaosobretrabalhossuprimento {
            get {
                return this.infomacaosobretrabalhossuprimentoField;
            }
            set {
                this.infomacaosobretrabalhossuprimentoField = value;
                this.RaisePropertyChanged("infomacaosobretrabalhossuprimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infomacao-sobre-condicionantes-obra", Order=16)]
        public string infomacaosobrecondicionantesobra {
            get {
                return this.infomacaosobrecondicionantesobraField;
            }
            set {
                this.infomacaosobrecondicionantesobraField = value;
                this.RaisePropertyChanged("infomacaosobrecondicionantesobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infomacao-sobre-desenvolvimento-obra", Order=17)]
        public string infomacaosobredesenvolvimentoobra {
            get {
                return this.infomacaosobredesenvolvimentoobraField;
            }
            set {
                this.infomacaosobredesenvolvimentoobraField = value;
                this.RaisePropertyChanged("infomacaosobredesenvolvimentoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fim-contrato", Order=18)]
        public fimcontratoType fimcontrato {
            get {
                return this.fimcontratoField;
            }
            set {
                this.fimcontratoField = value;
                this.RaisePropertyChanged("fimcontrato");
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
