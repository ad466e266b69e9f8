namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA
{
    using System.Xml.Serialization;
    using System.Net.Security;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    public class create : request {
        
        private object[] itemsField;
        
        [XmlElementAttribute("comunicacao-nao-celebracao-contrato", typeof(comunicacaonaocelebracaocontratoType), Order=0)]
        [XmlElementAttribute("comunicacao-incumprimento-plataforma", typeof(comunicacaoincumprimentoplataformaType), Order=0)]
        [XmlElementAttribute("ficha-abertura-solucoes", typeof(fichaaberturasolucoesType), Order=0)]
        [XmlElementAttribute("procedimento", typeof(procedimentoType), Order=0)]
        [XmlElementAttribute("ficha-envio-convites", typeof(fichaenvioconvitesType), Order=0)]
        [XmlElementAttribute("ficha-habilitacao-adjudicatario", typeof(fichahabilitacaoadjudicatarioType), Order=0)]
        [XmlElementAttribute("modificacao-contratual", typeof(modificacaocontratualType), Order=0)]
        [XmlElementAttribute("pedido-alteracao-dados", typeof(pedidoalteracaodadosType), Order=0)]
        [XmlElementAttribute("plataforma-electronica", typeof(plataformaelectronicaType), Order=0)]
        [XmlElementAttribute("relatorio-final-obra", typeof(relatoriofinalobraType), Order=0)]
        [XmlElementAttribute("ficha-abertura-candidaturas", typeof(fichaaberturacandidaturasType), Order=0)]
        [XmlElementAttribute("ficha-abertura-propostas", typeof(fichaaberturapropostasType), Order=0)]
        [XmlElementAttribute("subscricoes", typeof(subscricaoType), Order=0)]
        [XmlElementAttribute("comunicacao-sancao-acessoria", typeof(comunicacaosancaoacessoriaType), Order=0)]
        [XmlElementAttribute("relatorio-contrato", typeof(relatoriocontratoType), Order=0)]
        [XmlElementAttribute("bloco-tecnico-dados", typeof(blocotecnicodadosType), Order=0)]
        [XmlElementAttribute("relatorio-execucao-contrato", typeof(relatorioexecucaocontratoType), Order=0)]
        [XmlElementAttribute("comunicacao-certificacao-entidade", typeof(comunicacaocertificacaoentidadeType), Order=0)]
        [XmlElementAttribute("relatorio-sumario-anual", typeof(relatoriosumarioanualType), Order=0)]
        [XmlElementAttribute("comunicacao-incumprimento-contrato", typeof(comunicacaoincumprimentocontratoType), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://base.gov.pt/base2ws/types")]
    public class createResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resultField;
        
        [XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://base.gov.pt/base2ws/types", Order=0)]
        public create create;
        
        public createRequest() {
        }
        
        public createRequest(create create) {
            this.create = create;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://base.gov.pt/base2ws/types", Order=0)]
        public createResponse createResponse;
        
        public createResponse1() {
        }
        
        public createResponse1(createResponse createResponse) {
            this.createResponse = createResponse;
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://base.gov.pt/base2ws/types")]
    public class readResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;
        
        [XmlElementAttribute("relatorio-final-obra", typeof(relatoriofinalobraType), Order=0)]
        [XmlElementAttribute("ficha-abertura-solucoes", typeof(fichaaberturasolucoesType), Order=0)]
        [XmlElementAttribute("ficha-habilitacao-adjudicatario", typeof(fichahabilitacaoadjudicatarioType), Order=0)]
        [XmlElementAttribute("id-procedimento", typeof(long), Order=0)]
        [XmlElementAttribute("id-procedimento-por-id-anuncio", typeof(long), Order=0)]
        [XmlElementAttribute("ids-anuncios-por-data", typeof(long), Order=0)]
        [XmlElementAttribute("ids-procedimentos-alterados-por-data", typeof(long), Order=0)]
        [XmlElementAttribute("ids-procedimentos-apagados-por-data", typeof(long), Order=0)]
        [XmlElementAttribute("modificacao-contratual", typeof(modificacaocontratualType), Order=0)]
        [XmlElementAttribute("ficha-abertura-propostas", typeof(fichaaberturapropostasType), Order=0)]
        [XmlElementAttribute("pesquisa-contratos", typeof(dadoscontratoType), Order=0)]
        [XmlElementAttribute("pesquisa-diplomas", typeof(diplomaType), Order=0)]
        [XmlElementAttribute("pesquisa-incrementos-preco", typeof(incrementoprecoType), Order=0)]
        [XmlElementAttribute("pesquisa-incumprimentos", typeof(incumprimentoType), Order=0)]
        [XmlElementAttribute("pesquisa-interaccoes", typeof(interaccaoType), Order=0)]
        [XmlElementAttribute("pesquisa-procedimentos", typeof(procedimentoType), Order=0)]
        [XmlElementAttribute("pesquisa-sancoes-acessorias", typeof(sancaoacessoriaType), Order=0)]
        [XmlElementAttribute("plataformas-electronicas", typeof(plataformaelectronicaType), Order=0)]
        [XmlElementAttribute("procedimento", typeof(procedimentoType), Order=0)]
        [XmlElementAttribute("relatorio-contrato", typeof(relatoriocontratoType), Order=0)]
        [XmlElementAttribute("relatorio-execucao-contrato", typeof(relatorioexecucaocontratoType), Order=0)]
        [XmlElementAttribute("anuncio", typeof(anuncioType), Order=0)]
        [XmlElementAttribute("relatorio-sumario-anual", typeof(relatoriosumarioanualType), Order=0)]
        [XmlElementAttribute("sub-tipologia", typeof(tipologiaType), Order=0)]
        [XmlElementAttribute("subscricoes", typeof(subscricaoType), Order=0)]
        [XmlElementAttribute("tipologia", typeof(tipologiaType), Order=0)]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        [XmlElementAttribute("pesquisa-anuncios", typeof(anuncioType), Order=0)]
        [XmlElementAttribute("comunicacao-nao-celebracao-contrato", typeof(comunicacaonaocelebracaocontratoType), Order=0)]
        [XmlElementAttribute("descricao-erro", typeof(string), Order=0)]
        [XmlElementAttribute("detalhe-contrato", typeof(detalhecontratoType), Order=0)]
        [XmlElementAttribute("ficha-envio-convites", typeof(fichaenvioconvitesType), Order=0)]
        [XmlElementAttribute("detalhe-procedimento", typeof(detalheprocedimentoType), Order=0)]
        [XmlElementAttribute("bloco-tecnico-dados", typeof(blocotecnicodadosType), Order=0)]
        [XmlElementAttribute("documento", typeof(documentoType), Order=0)]
        [XmlElementAttribute("estado-pedido-alteracao-dados", typeof(estadopedidoalteracaodadosType), Order=0)]
        [XmlElementAttribute("ficha-abertura-candidaturas", typeof(fichaaberturacandidaturasType), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        [XmlElementAttribute(Order=1)]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    public class anuncioType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idanuncioField;
        
        private string idtipoanuncioField;
        
        private string idtipomodeloanuncioField;
        
        private membroagrupamentoType[] entidadesadjudicantesField;
        
        private string designacaocontratoField;
        
        private string descricaoobjectoField;
        
        private string[] idstipocontratoField;
        
        private string naturezacontratoField;
        
        private cpvcontratoType[] cpvscontratoField;
        
        private loteType[] lotesField;
        
        private double precobaseField;
        
        private bool precobaseFieldSpecified;
        
        private int prazoexecucaoField;
        
        private localexecucaoType[] locaisexecucaoField;
        
        private string numeroanuncioField;
        
        private System.DateTime dataenviodrField;
        
        private string numerodrField;
        
        private string seriedrField;
        
        private System.DateTime datapublicacaodrField;
        
        private System.DateTime dataenviojoueField;
        
        private bool dataenviojoueFieldSpecified;
        
        private string numerojoueField;
        
        private string seriejoueField;
        
        private System.DateTime datapublicacaojoueField;
        
        private bool datapublicacaojoueFieldSpecified;
        
        private string xmlanexosField;

        private string linkanuncioField;
        
        private bool activoField;
        
        [XmlElementAttribute("id-anuncio", Order=0)]
        public long idanuncio {
            get {
                return this.idanuncioField;
            }
            set {
                this.idanuncioField = value;
                this.RaisePropertyChanged("idanuncio");
            }
        }
        
        [XmlElementAttribute("id-tipo-anuncio", Order=1)]
        public string idtipoanuncio {
            get {
                return this.idtipoanuncioField;
            }
            set {
                this.idtipoanuncioField = value;
                this.RaisePropertyChanged("idtipoanuncio");
            }
        }
        
        [XmlElementAttribute("id-tipo-modelo-anuncio", Order=2)]
        public string idtipomodeloanuncio {
            get {
                return this.idtipomodeloanuncioField;
            }
            set {
                this.idtipomodeloanuncioField = value;
                this.RaisePropertyChanged("idtipomodeloanuncio");
            }
        }
        
        [XmlElementAttribute("entidades-adjudicantes", Order=3)]
        public membroagrupamentoType[] entidadesadjudicantes {
            get {
                return this.entidadesadjudicantesField;
            }
            set {
                this.entidadesadjudicantesField = value;
                this.RaisePropertyChanged("entidadesadjudicantes");
            }
        }
        
        [XmlElementAttribute("designacao-contrato", Order=4)]
        public string designacaocontrato {
            get {
                return this.designacaocontratoField;
            }
            set {
                this.designacaocontratoField = value;
                this.RaisePropertyChanged("designacaocontrato");
            }
        }
        
        [XmlElementAttribute("descricao-objecto", Order=5)]
        public string descricaoobjecto {
            get {
                return this.descricaoobjectoField;
            }
            set {
                this.descricaoobjectoField = value;
                this.RaisePropertyChanged("descricaoobjecto");
            }
        }
        
        [XmlElementAttribute("ids-tipo-contrato", Order=6)]
        public string[] idstipocontrato {
            get {
                return this.idstipocontratoField;
            }
            set {
                this.idstipocontratoField = value;
                this.RaisePropertyChanged("idstipocontrato");
            }
        }
        
        [XmlElementAttribute("natureza-contrato", Order=7)]
        public string naturezacontrato {
            get {
                return this.naturezacontratoField;
            }
            set {
                this.naturezacontratoField = value;
                this.RaisePropertyChanged("naturezacontrato");
            }
        }
        
        [XmlElementAttribute("cpvs-contrato", Order=8)]
        public cpvcontratoType[] cpvscontrato {
            get {
                return this.cpvscontratoField;
            }
            set {
                this.cpvscontratoField = value;
                this.RaisePropertyChanged("cpvscontrato");
            }
        }
        
        [XmlElementAttribute("lotes", Order=9)]
        public loteType[] lotes {
            get {
                return this.lotesField;
            }
            set {
                this.lotesField = value;
                this.RaisePropertyChanged("lotes");
            }
        }
        
        [XmlElementAttribute("preco-base", Order=10)]
        public double precobase {
            get {
                return this.precobaseField;
            }
            set {
                this.precobaseField = value;
                this.RaisePropertyChanged("precobase");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool precobaseSpecified {
            get {
                return this.precobaseFieldSpecified;
            }
            set {
                this.precobaseFieldSpecified = value;
                this.RaisePropertyChanged("precobaseSpecified");
            }
        }
        
        [XmlElementAttribute("prazo-execucao", Order=11)]
        public int prazoexecucao {
            get {
                return this.prazoexecucaoField;
            }
            set {
                this.prazoexecucaoField = value;
                this.RaisePropertyChanged("prazoexecucao");
            }
        }
        
        [XmlElementAttribute("locais-execucao", Order=12)]
        public localexecucaoType[] locaisexecucao {
            get {
                return this.locaisexecucaoField;
            }
            set {
                this.locaisexecucaoField = value;
                this.RaisePropertyChanged("locaisexecucao");
            }
        }
        
        [XmlElementAttribute("numero-anuncio", Order=13)]
        public string numeroanuncio {
            get {
                return this.numeroanuncioField;
            }
            set {
                this.numeroanuncioField = value;
                this.RaisePropertyChanged("numeroanuncio");
            }
        }
        
        [XmlElementAttribute("data-envio-dr", DataType="date", Order=14)]
        public System.DateTime dataenviodr {
            get {
                return this.dataenviodrField;
            }
            set {
                this.dataenviodrField = value;
                this.RaisePropertyChanged("dataenviodr");
            }
        }
        
        [XmlElementAttribute("numero-dr", Order=15)]
        public string numerodr {
            get {
                return this.numerodrField;
            }
            set {
                this.numerodrField = value;
                this.RaisePropertyChanged("numerodr");
            }
        }
        
        [XmlElementAttribute("serie-dr", Order=16)]
        public string seriedr {
            get {
                return this.seriedrField;
            }
            set {
                this.seriedrField = value;
                this.RaisePropertyChanged("seriedr");
            }
        }
        
        [XmlElementAttribute("data-publicacao-dr", DataType="date", Order=17)]
        public System.DateTime datapublicacaodr {
            get {
                return this.datapublicacaodrField;
            }
            set {
                this.datapublicacaodrField = value;
                this.RaisePropertyChanged("datapublicacaodr");
            }
        }
        
        [XmlElementAttribute("data-envio-joue", DataType="date", Order=18)]
        public System.DateTime dataenviojoue {
            get {
                return this.dataenviojoueField;
            }
            set {
                this.dataenviojoueField = value;
                this.RaisePropertyChanged("dataenviojoue");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool dataenviojoueSpecified {
            get {
                return this.dataenviojoueFieldSpecified;
            }
            set {
                this.dataenviojoueFieldSpecified = value;
                this.RaisePropertyChanged("dataenviojoueSpecified");
            }
        }
        
        [XmlElementAttribute("numero-joue", Order=19)]
        public string numerojoue {
            get {
                return this.numerojoueField;
            }
            set {
                this.numerojoueField = value;
                this.RaisePropertyChanged("numerojoue");
            }
        }
        
        [XmlElementAttribute("serie-joue", Order=20)]
        public string seriejoue {
            get {
                return this.seriejoueField;
            }
            set {
                this.seriejoueField = value;
                this.RaisePropertyChanged("seriejoue");
            }
        }
        
        [XmlElementAttribute("data-publicacao-joue", DataType="date", Order=21)]
        public System.DateTime datapublicacaojoue {
            get {
                return this.datapublicacaojoueField;
            }
            set {
                this.datapublicacaojoueField = value;
                this.RaisePropertyChanged("datapublicacaojoue");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool datapublicacaojoueSpecified {
            get {
                return this.datapublicacaojoueFieldSpecified;
            }
            set {
                this.datapublicacaojoueFieldSpecified = value;
                this.RaisePropertyChanged("datapublicacaojoueSpecified");
            }
        }
        
        [XmlElementAttribute("xml-anexos", Order=22)]
        public string xmlanexos {
            get {
                return this.xmlanexosField;
            }
            set {
                this.xmlanexosField = value;
                this.RaisePropertyChanged("xmlanexos");
            }
        }
        
        [XmlElementAttribute("link-anuncio", Order=23)]
        public string linkanuncio {
            get {
                return this.linkanuncioField;
            }
            set {
                this.linkanuncioField = value;
                this.RaisePropertyChanged("linkanuncio");
            }
        }
        
        [XmlElementAttribute(Order=24)]
        public bool activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
                this.RaisePropertyChanged("activo");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="detalhe-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class detalhecontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private contratoType contratoField;
        
        private long idbtdrcField;
        
        private bool idbtdrcFieldSpecified;
        
        private long[] idsmcsField;
        
        private long[] idsrsasField;
        
        private long idrecField;
        
        private bool idrecFieldSpecified;
        
        private long idrfoField;
        
        private bool idrfoFieldSpecified;
        
        private long idbtdrfoField;
        
        private bool idbtdrfoFieldSpecified;
        
        private string estadoField;
        
        private System.DateTime dataestadoField;
        
        [XmlElementAttribute(Order=0)]
        public contratoType contrato {
            get {
                return this.contratoField;
            }
            set {
                this.contratoField = value;
                this.RaisePropertyChanged("contrato");
            }
        }
        
        [XmlElementAttribute("id-btd-rc", Order=1)]
        public long idbtdrc {
            get {
                return this.idbtdrcField;
            }
            set {
                this.idbtdrcField = value;
                this.RaisePropertyChanged("idbtdrc");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idbtdrcSpecified {
            get {
                return this.idbtdrcFieldSpecified;
            }
            set {
                this.idbtdrcFieldSpecified = value;
                this.RaisePropertyChanged("idbtdrcSpecified");
            }
        }
        
        [XmlElementAttribute("ids-mcs", Order=2)]
        public long[] idsmcs {
            get {
                return this.idsmcsField;
            }
            set {
                this.idsmcsField = value;
                this.RaisePropertyChanged("idsmcs");
            }
        }
        
        [XmlElementAttribute("ids-rsas", Order=3)]
        public long[] idsrsas {
            get {
                return this.idsrsasField;
            }
            set {
                this.idsrsasField = value;
                this.RaisePropertyChanged("idsrsas");
            }
        }
        
        [XmlElementAttribute("id-rec", Order=4)]
        public long idrec {
            get {
                return this.idrecField;
            }
            set {
                this.idrecField = value;
                this.RaisePropertyChanged("idrec");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idrecSpecified {
            get {
                return this.idrecFieldSpecified;
            }
            set {
                this.idrecFieldSpecified = value;
                this.RaisePropertyChanged("idrecSpecified");
            }
        }
        
        [XmlElementAttribute("id-rfo", Order=5)]
        public long idrfo {
            get {
                return this.idrfoField;
            }
            set {
                this.idrfoField = value;
                this.RaisePropertyChanged("idrfo");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idrfoSpecified {
            get {
                return this.idrfoFieldSpecified;
            }
            set {
                this.idrfoFieldSpecified = value;
                this.RaisePropertyChanged("idrfoSpecified");
            }
        }
        
        [XmlElementAttribute("id-btd-rfo", Order=6)]
        public long idbtdrfo {
            get {
                return this.idbtdrfoField;
            }
            set {
                this.idbtdrfoField = value;
                this.RaisePropertyChanged("idbtdrfo");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idbtdrfoSpecified {
            get {
                return this.idbtdrfoFieldSpecified;
            }
            set {
                this.idbtdrfoFieldSpecified = value;
                this.RaisePropertyChanged("idbtdrfoSpecified");
            }
        }
        
        [XmlElementAttribute(Order=7)]
        public string estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
                this.RaisePropertyChanged("estado");
            }
        }
        
        [XmlElementAttribute("data-estado", DataType="date", Order=8)]
        public System.DateTime dataestado {
            get {
                return this.dataestadoField;
            }
            set {
                this.dataestadoField = value;
                this.RaisePropertyChanged("dataestado");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
