namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    public class loteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ordemField;
        
        private string designacaoField;
        
        private string descricaosucintaField;
        
        private cpvloteType[] cpvsloteField;
        
        private double precobaseField;
        
        private bool precobaseFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ordem {
            get {
                return this.ordemField;
            }
            set {
                this.ordemField = value;
                this.RaisePropertyChanged("ordem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string designacao {
            get {
                return this.designacaoField;
            }
            set {
                this.designacaoField = value;
                this.RaisePropertyChanged("designacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descricao-sucinta", Order=2)]
        public string descricaosucinta {
            get {
                return this.descricaosucintaField;
            }
            set {
                this.descricaosucintaField = value;
                this.RaisePropertyChanged("descricaosucinta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpvs-lote", Order=3)]
        public cpvloteType[] cpvslote {
            get {
                return this.cpvsloteField;
            }
            set {
                this.cpvsloteField = value;
                this.RaisePropertyChanged("cpvslote");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("preco-base", Order=4)]
        public double precobase {
            get {
                return this.precobaseField;
            }
            set {
                this.precobaseField = value;
                this.RaisePropertyChanged("precobase");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precobaseSpecified {
            get {
                return this.precobaseFieldSpecified;
            }
            set {
                this.precobaseFieldSpecified = value;
                this.RaisePropertyChanged("precobaseSpecified");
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    public class procedimentoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;
        
        private bool idprocedimentoFieldSpecified;
        
        private membroagrupamentoType[] entidadesadjudicantesField;
        
        private string idtipoprocedimentoField;
        
        private bool ajustedirectosimplificadoField;
        
        private bool ajustedirectosimplificadoFieldSpecified;
        
        private short numeroconvidadosField;
        
        private bool numeroconvidadosFieldSpecified;
        
        private string descricaoField;
        
        private string[] idstipocontratoField;
        
        private string naturezacontratoField;
        
        private string idtiporegimecontratacaoField;
        
        private double precobaseField;
        
        private bool precobaseFieldSpecified;
        
        private loteType[] lotesField;
        
        private cpvcontratoType[] cpvscontratoField;
        
        private System.DateTime datadecisaocontratarField;
        
        private bool fasenegociacaoField;
        
        private bool fasenegociacaoFieldSpecified;
        
        private bool leilaoelectronicoField;
        
        private bool leilaoelectronicoFieldSpecified;
        
        private bool acordoquadroField;
        
        private bool acordoquadroFieldSpecified;
        
        private bool aoabrigoacordoquadroField;
        
        private bool aoabrigoacordoquadroFieldSpecified;
        
        private long idprocedimentoacordoquadroField;
        
        private bool idprocedimentoacordoquadroFieldSpecified;
        
        private bool aoabrigoinstrumentoprocedimentalespecialField;
        
        private bool aoabrigoinstrumentoprocedimentalespecialFieldSpecified;
        
        private long idanuncioinstrumentoprocedimentalespecialField;
        
        private bool idanuncioinstrumentoprocedimentalespecialFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("id-procedimento", Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("entidades-adjudicantes", Order=1)]
        public membroagrupamentoType[] entidadesadjudicantes {
            get {
                return this.entidadesadjudicantesField;
            }
            set {
                this.entidadesadjudicantesField = value;
                this.RaisePropertyChanged("entidadesadjudicantes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-procedimento", Order=2)]
        public string idtipoprocedimento {
            get {
                return this.idtipoprocedimentoField;
            }
            set {
                this.idtipoprocedimentoField = value;
                this.RaisePropertyChanged("idtipoprocedimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ajuste-directo-simplificado", Order=3)]
        public bool ajustedirectosimplificado {
            get {
                return this.ajustedirectosimplificadoField;
            }
            set {
                this.ajustedirectosimplificadoField = value;
                this.RaisePropertyChanged("ajustedirectosimplificado");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ajustedirectosimplificadoSpecified {
            get {
                return this.ajustedirectosimplificadoFieldSpecified;
            }
            set {
                this.ajustedirectosimplificadoFieldSpecified = value;
                this.RaisePropertyChanged("ajustedirectosimplificadoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("numero-convidados", Order=4)]
        public short numeroconvidados {
            get {
                return this.numeroconvidadosField;
            }
            set {
                this.numeroconvidadosField = value;
                this.RaisePropertyChanged("numeroconvidados");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroconvidadosSpecified {
            get {
                return this.numeroconvidadosFieldSpecified;
            }
            set {
                this.numeroconvidadosFieldSpecified = value;
                this.RaisePropertyChanged("numeroconvidadosSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order=6)]
        public string[] idstipocontrato {
            get {
                return this.idstipocontratoField;
            }
            set {
                this.idstipocontratoField = value;
                this.RaisePropertyChanged("idstipocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("natureza-contrato", Order=7)]
        public string naturezacontrato {
            get {
                return this.naturezacontratoField;
            }
            set {
                this.naturezacontratoField = value;
                this.RaisePropertyChanged("naturezacontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-regime-contratacao", Order=8)]
        public string idtiporegimecontratacao {
            get {
                return this.idtiporegimecontratacaoField;
            }
            set {
                this.idtiporegimecontratacaoField = value;
                this.RaisePropertyChanged("idtiporegimecontratacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("preco-base", Order=9)]
        public double precobase {
            get {
                return this.precobaseField;
            }
            set {
                this.precobaseField = value;
                this.RaisePropertyChanged("precobase");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precobaseSpecified {
            get {
                return this.precobaseFieldSpecified;
            }
            set {
                this.precobaseFieldSpecified = value;
                this.RaisePropertyChanged("precobaseSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lotes", Order=10)]
        public loteType[] lotes {
            get {
                return this.lotesField;
            }
            set {
                this.lotesField = value;
                this.RaisePropertyChanged("lotes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpvs-contrato", Order=11)]
        public cpvcontratoType[] cpvscontrato {
            get {
                return this.cpvscontratoField;
            }
            set {
                this.cpvscontratoField = value;
                this.RaisePropertyChanged("cpvscontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-decisao-contratar", DataType="date", Order=12)]
        public System.DateTime datadecisaocontratar {
            get {
                return this.datadecisaocontratarField;
            }
            set {
                this.datadecisaocontratarField = value;
                this.RaisePropertyChanged("datadecisaocontratar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fase-negociacao", Order=13)]
        public bool fasenegociacao {
            get {
                return this.fasenegociacaoField;
            }
            set {
                this.fasenegociacaoField = value;
                this.RaisePropertyChanged("fasenegociacao");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fasenegociacaoSpecified {
            get {
                return this.fasenegociacaoFieldSpecified;
            }
            set {
                this.fasenegociacaoFieldSpecified = value;
                this.RaisePropertyChanged("fasenegociacaoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("leilao-electronico", Order=14)]
        public bool leilaoelectronico {
            get {
                return this.leilaoelectronicoField;
            }
            set {
                this.leilaoelectronicoField = value;
                this.RaisePropertyChanged("leilaoelectronico");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leilaoelectronicoSpecified {
            get {
                return this.leilaoelectronicoFieldSpecified;
            }
            set {
                this.leilaoelectronicoFieldSpecified = value;
                this.RaisePropertyChanged("leilaoelectronicoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("acordo-quadro", Order=15)]
        public bool acordoquadro {
            get {
                return this.acordoquadroField;
            }
            set {
                this.acordoquadroField = value;
                this.RaisePropertyChanged("acordoquadro");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acordoquadroSpecified {
            get {
                return this.acordoquadroFieldSpecified;
            }
            set {
                this.acordoquadroFieldSpecified = value;
                this.RaisePropertyChanged("acordoquadroSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ao-abrigo-acordo-quadro", Order=16)]
        public bool aoabrigoacordoquadro {
            get {
                return this.aoabrigoacordoquadroField;
            }
            set {
                this.aoabrigoacordoquadroField = value;
                this.RaisePropertyChanged("aoabrigoacordoquadro");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aoabrigoacordoquadroSpecified {
            get {
                return this.aoabrigoacordoquadroFieldSpecified;
            }
            set {
                this.aoabrigoacordoquadroFieldSpecified = value;
                this.RaisePropertyChanged("aoabrigoacordoquadroSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-procedimento-acordo-quadro", Order=17)]
        public long idprocedimentoacordoquadro {
            get {
                return this.idprocedimentoacordoquadroField;
            }
            set {
                this.idprocedimentoacordoquadroField = value;
                this.RaisePropertyChanged("idprocedimentoacordoquadro");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idprocedimentoacordoquadroSpecified {
            get {
                return this.idprocedimentoacordoquadroFieldSpecified;
            }
            set {
                this.idprocedimentoacordoquadroFieldSpecified = value;
                this.RaisePropertyChanged("idprocedimentoacordoquadroSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ao-abrigo-instrumento-procedimental-especial", Order=18)]
        public bool aoabrigoinstrumentoprocedimentalespecial {
            get {
                return this.aoabrigoinstrumentoprocedimentalespecialField;
            }
            set {
                this.aoabrigoinstrumentoprocedimentalespecialField = value;
                this.RaisePropertyChanged("aoabrigoinstrumentoprocedimentalespecial");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aoabrigoinstrumentoprocedimentalespecialSpecified {
            get {
                return this.aoabrigoinstrumentoprocedimentalespecialFieldSpecified;
            }
            set {
                this.aoabrigoinstrumentoprocedimentalespecialFieldSpecified = value;
                this.RaisePropertyChanged("aoabrigoinstrumentoprocedimentalespecialSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-anuncio-instrumento-procedimental-especial", Order=19)]
        public long idanuncioinstrumentoprocedimentalespecial {
            get {
                return this.idanuncioinstrumentoprocedimentalespecialField;
            }
            set {
                this.idanuncioinstrumentoprocedimentalespecialField = value;
                this.RaisePropertyChanged("idanuncioinstrumentoprocedimentalespecial");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idanuncioinstrumentoprocedimentalespecialSpecified {
            get {
                return this.idanuncioinstrumentoprocedimentalespecialFieldSpecified;
            }
            set {
                this.idanuncioinstrumentoprocedimentalespecialFieldSpecified = value;
                this.RaisePropertyChanged("idanuncioinstrumentoprocedimentalespecialSpecified");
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
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(read))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(delete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(update))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(notify))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(create))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    public class request : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string apikeyField;
        
        [System.Xml.Serialization.XmlElementAttribute("api-key", Order=0)]
        public string apikey {
            get {
                return this.apikeyField;
            }
            set {
                this.apikeyField = value;
                this.RaisePropertyChanged("apikey");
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    public class notify : request {
        
        private string itemField;

        private ItemChoiceType1 itemElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("publicacao-anuncio", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("publicacao-diploma", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    public class delete : request {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("comunicacao-nao-celebracao-contrato", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("bloco-tecnico-dados", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("plataforma-electronica", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-candidaturas", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-propostas", typeof(idfapType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-solucoes", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-envio-convites", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-habilitacao-adjudicatario", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("modificacao-contratual", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-final-obra", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-contrato", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-execucao-contrato", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("procedimento", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-sumario-anual", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("subscricoes", typeof(subscricaoType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    public class update : request {
        
        private object itemField;
        
        private string motivoalteracaoField;
        
        [System.Xml.Serialization.XmlElementAttribute("relatorio-sumario-anual", typeof(idrsaType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("bloco-tecnico-dados", typeof(idbtdType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-final-obra", typeof(idrfoType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-envio-convites", typeof(fichaenvioconvitesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-execucao-contrato", typeof(idrecType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("e-mail", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-candidaturas", typeof(fichaaberturacandidaturasType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-propostas", typeof(fichaaberturapropostasType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-solucoes", typeof(fichaaberturasolucoesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("comunicacao-nao-celebracao-contrato", typeof(idcnccType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-habilitacao-adjudicatario", typeof(idfhaType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("modificacao-contratual", typeof(idmcType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("plataforma-electronica", typeof(plataformaelectronicaType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("procedimento", typeof(procedimentoType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-contrato", typeof(idcontratoType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("motivo-alteracao", Order=1)]
        public string motivoalteracao {
            get {
                return this.motivoalteracaoField;
            }
            set {
                this.motivoalteracaoField = value;
                this.RaisePropertyChanged("motivoalteracao");
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    public class read : request {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("bloco-tecnico-dados", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("subscricoes", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("tipologia", typeof(tipotipologiaType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("anuncio", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-habilitacao-adjudicatario", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("id-procedimento", typeof(obteridprocedimentoType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("id-procedimento-por-id-anuncio", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ids-anuncios-por-data", typeof(System.DateTime), DataType="date", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ids-procedimentos-alterados-por-data", typeof(System.DateTime), DataType="date", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ids-procedimentos-apagados-por-data", typeof(System.DateTime), DataType="date", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("modificacao-contratual", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("pesquisa-anuncios", typeof(pesquisaanunciosType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("pesquisa-contratos", typeof(pesquisacontratosType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("pesquisa-diplomas", typeof(pesquisadiplomasType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("pesquisa-incrementos-preco", typeof(pesquisaincrementosprecoType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("pesquisa-incumprimentos", typeof(pesquisaincumprimentosType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("pesquisa-interaccoes", typeof(pesquisainteraccoesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("comunicacao-nao-celebracao-contrato", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("descricao-erro", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("pesquisa-procedimentos", typeof(pesquisaprocedimentosType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("pesquisa-sancoes-acessorias", typeof(pesquisasancoesacessoriasType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("plataformas-electronicas", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("procedimento", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-contrato", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-execucao-contrato", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("detalhe-contrato", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("detalhe-procedimento", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("documento", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("estado-pedido-alteracao-dados", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-candidaturas", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-propostas", typeof(idfapType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-abertura-solucoes", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ficha-envio-convites", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-final-obra", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("relatorio-sumario-anual", typeof(long), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sub-tipologia", typeof(obtersubtipologiaType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }
    }
}
