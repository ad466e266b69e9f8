namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="obter-id-procedimentoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class obteridprocedimentoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string numeroanuncioField;
        
        private System.DateTime datapublicacaodrField;
        
        private string nifentidadeadjudicanteField;
        
        private string idtipoanuncioField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numero-anuncio", Order=0)]
        public string numeroanuncio {
            get {
                return this.numeroanuncioField;
            }
            set {
                this.numeroanuncioField = value;
                this.RaisePropertyChanged("numeroanuncio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-dr", DataType="date", Order=1)]
        public System.DateTime datapublicacaodr {
            get {
                return this.datapublicacaodrField;
            }
            set {
                this.datapublicacaodrField = value;
                this.RaisePropertyChanged("datapublicacaodr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-adjudicante", Order=2)]
        public string nifentidadeadjudicante {
            get {
                return this.nifentidadeadjudicanteField;
            }
            set {
                this.nifentidadeadjudicanteField = value;
                this.RaisePropertyChanged("nifentidadeadjudicante");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-anuncio", Order=3)]
        public string idtipoanuncio {
            get {
                return this.idtipoanuncioField;
            }
            set {
                this.idtipoanuncioField = value;
                this.RaisePropertyChanged("idtipoanuncio");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    public class subscricaoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idtipodocumentoField;
        
        private string idtipocanalcomunicacaoField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-canal-comunicacao", Order=1)]
        public string idtipocanalcomunicacao {
            get {
                return this.idtipocanalcomunicacaoField;
            }
            set {
                this.idtipocanalcomunicacaoField = value;
                this.RaisePropertyChanged("idtipocanalcomunicacao");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="comunicacao-sancao-acessoriaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class comunicacaosancaoacessoriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entidadeType entidadesancionadaField;
        
        private string idtiposancaoacessoriaField;
        
        private string descricaodetalhadaField;
        
        private System.DateTime dataaplicacaoField;
        
        private System.DateTime datainicioinabilidadeField;
        
        private int duracaoinabilidadeField;
        
        private string linksancaoacessoriaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("entidade-sancionada", Order=0)]
        public entidadeType entidadesancionada {
            get {
                return this.entidadesancionadaField;
            }
            set {
                this.entidadesancionadaField = value;
                this.RaisePropertyChanged("entidadesancionada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-sancao-acessoria", Order=1)]
        public string idtiposancaoacessoria {
            get {
                return this.idtiposancaoacessoriaField;
            }
            set {
                this.idtiposancaoacessoriaField = value;
                this.RaisePropertyChanged("idtiposancaoacessoria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-detalhada", Order=2)]
        public string descricaodetalhada {
            get {
                return this.descricaodetalhadaField;
            }
            set {
                this.descricaodetalhadaField = value;
                this.RaisePropertyChanged("descricaodetalhada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-aplicacao", DataType="date", Order=3)]
        public System.DateTime dataaplicacao {
            get {
                return this.dataaplicacaoField;
            }
            set {
                this.dataaplicacaoField = value;
                this.RaisePropertyChanged("dataaplicacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-inicio-inabilidade", DataType="date", Order=4)]
        public System.DateTime datainicioinabilidade {
            get {
                return this.datainicioinabilidadeField;
            }
            set {
                this.datainicioinabilidadeField = value;
                this.RaisePropertyChanged("datainicioinabilidade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("duracao-inabilidade", Order=5)]
        public int duracaoinabilidade {
            get {
                return this.duracaoinabilidadeField;
            }
            set {
                this.duracaoinabilidadeField = value;
                this.RaisePropertyChanged("duracaoinabilidade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("link-sancao-acessoria", Order=6)]
        public string linksancaoacessoria {
            get {
                return this.linksancaoacessoriaField;
            }
            set {
                this.linksancaoacessoriaField = value;
                this.RaisePropertyChanged("linksancaoacessoria");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="comunicacao-incumprimento-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class comunicacaoincumprimentocontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idcontratoField;
        
        private entidadeType entidadefiscalizadaField;
        
        private string idtipoincumprimentoField;
        
        private string descricaodetalhadaField;
        
        private string linkincumprimentoField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("entidade-fiscalizada", Order=1)]
        public entidadeType entidadefiscalizada {
            get {
                return this.entidadefiscalizadaField;
            }
            set {
                this.entidadefiscalizadaField = value;
                this.RaisePropertyChanged("entidadefiscalizada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-incumprimento", Order=2)]
        public string idtipoincumprimento {
            get {
                return this.idtipoincumprimentoField;
            }
            set {
                this.idtipoincumprimentoField = value;
                this.RaisePropertyChanged("idtipoincumprimento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-detalhada", Order=3)]
        public string descricaodetalhada {
            get {
                return this.descricaodetalhadaField;
            }
            set {
                this.descricaodetalhadaField = value;
                this.RaisePropertyChanged("descricaodetalhada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("link-incumprimento", Order=4)]
        public string linkincumprimento {
            get {
                return this.linkincumprimentoField;
            }
            set {
                this.linkincumprimentoField = value;
                this.RaisePropertyChanged("linkincumprimento");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="comunicacao-incumprimento-plataformaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class comunicacaoincumprimentoplataformaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idplataformaField;
        
        private string idtipoincumprimentoField;
        
        private string descricaodetalhadaField;
        
        private string linkincumprimentoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-plataforma", Order=0)]
        public long idplataforma {
            get {
                return this.idplataformaField;
            }
            set {
                this.idplataformaField = value;
                this.RaisePropertyChanged("idplataforma");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-incumprimento", Order=1)]
        public string idtipoincumprimento {
            get {
                return this.idtipoincumprimentoField;
            }
            set {
                this.idtipoincumprimentoField = value;
                this.RaisePropertyChanged("idtipoincumprimento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-detalhada", Order=2)]
        public string descricaodetalhada {
            get {
                return this.descricaodetalhadaField;
            }
            set {
                this.descricaodetalhadaField = value;
                this.RaisePropertyChanged("descricaodetalhada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("link-incumprimento", Order=3)]
        public string linkincumprimento {
            get {
                return this.linkincumprimentoField;
            }
            set {
                this.linkincumprimentoField = value;
                this.RaisePropertyChanged("linkincumprimento");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="comunicacao-certificacao-entidadeType", Namespace="http://base.gov.pt/base2ws/types")]
    public class comunicacaocertificacaoentidadeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entidadeType entidadeField;
        
        private bool certificadaField;
        
        private string idtipomotivonaocertificacaoField;
        
        private System.DateTime dataestadoField;
        
        private string linkdocumentoField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool certificada {
            get {
                return this.certificadaField;
            }
            set {
                this.certificadaField = value;
                this.RaisePropertyChanged("certificada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-motivo-nao-certificacao", Order=2)]
        public string idtipomotivonaocertificacao {
            get {
                return this.idtipomotivonaocertificacaoField;
            }
            set {
                this.idtipomotivonaocertificacaoField = value;
                this.RaisePropertyChanged("idtipomotivonaocertificacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-estado", DataType="date", Order=3)]
        public System.DateTime dataestado {
            get {
                return this.dataestadoField;
            }
            set {
                this.dataestadoField = value;
                this.RaisePropertyChanged("dataestado");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("link-documento", Order=4)]
        public string linkdocumento {
            get {
                return this.linkdocumentoField;
            }
            set {
                this.linkdocumentoField = value;
                this.RaisePropertyChanged("linkdocumento");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="plataforma-electronicaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class plataformaelectronicaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idplataformaField;
        
        private bool idplataformaFieldSpecified;
        
        private string nomeField;
        
        private string descricaoField;
        
        private string urlField;
        
        private string emailField;
        
        private entidadeType entidaderesponsavelField;
        
        private bool certificadaField;
        
        private string idtipomotivonaocertificacaoField;
        
        private System.DateTime dataestadoField;
        
        private string linkdocumentoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-plataforma", Order=0)]
        public long idplataforma {
            get {
                return this.idplataformaField;
            }
            set {
                this.idplataformaField = value;
                this.RaisePropertyChanged("idplataforma");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idplataformaSpecified {
            get {
                return this.idplataformaFieldSpecified;
            }
            set {
                this.idplataformaFieldSpecified = value;
                this.RaisePropertyChanged("idplataformaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
                this.RaisePropertyChanged("nome");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("entidade-responsavel", Order=5)]
        public entidadeType entidaderesponsavel {
            get {
                return this.entidaderesponsavelField;
            }
            set {
                this.entidaderesponsavelField = value;
                this.RaisePropertyChanged("entidaderesponsavel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool certificada {
            get {
                return this.certificadaField;
            }
            set {
                this.certificadaField = value;
                this.RaisePropertyChanged("certificada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-motivo-nao-certificacao", Order=7)]
        public string idtipomotivonaocertificacao {
            get {
                return this.idtipomotivonaocertificacaoField;
            }
            set {
                this.idtipomotivonaocertificacaoField = value;
                this.RaisePropertyChanged("idtipomotivonaocertificacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-estado", DataType="date", Order=8)]
        public System.DateTime dataestado {
            get {
                return this.dataestadoField;
            }
            set {
                this.dataestadoField = value;
                this.RaisePropertyChanged("dataestado");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("link-documento", Order=9)]
        public string linkdocumento {
            get {
                return this.linkdocumentoField;
            }
            set {
                this.linkdocumentoField = value;
                this.RaisePropertyChanged("linkdocumento");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pedido-alteracao-dadosType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pedidoalteracaodadosType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idtipodocumentoField;
        
        private long idblocodadosField;
        
        private string idtipopedidoalteracaoField;
        
        private string idtipofundamentoalteracaoField;
        
        private string informacaoadicionalField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-bloco-dados", Order=1)]
        public long idblocodados {
            get {
                return this.idblocodadosField;
            }
            set {
                this.idblocodadosField = value;
                this.RaisePropertyChanged("idblocodados");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-pedido-alteracao", Order=2)]
        public string idtipopedidoalteracao {
            get {
                return this.idtipopedidoalteracaoField;
            }
            set {
                this.idtipopedidoalteracaoField = value;
                this.RaisePropertyChanged("idtipopedidoalteracao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamento-alteracao", Order=3)]
        public string idtipofundamentoalteracao {
            get {
                return this.idtipofundamentoalteracaoField;
            }
            set {
                this.idtipofundamentoalteracaoField = value;
                this.RaisePropertyChanged("idtipofundamentoalteracao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("informacao-adicional", Order=4)]
        public string informacaoadicional {
            get {
                return this.informacaoadicionalField;
            }
            set {
                this.informacaoadicionalField = value;
                this.RaisePropertyChanged("informacaoadicional");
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
