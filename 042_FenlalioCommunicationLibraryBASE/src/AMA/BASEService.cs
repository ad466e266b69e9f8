#pragma warning disable 1591

namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="incremento-precoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class incrementoprecoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idcontratoField;
        
        private membroagrupamentoType[] entidadesadjudicantesField;
        
        private adjudicatarioType[] adjudicatariosField;
        
        private string idtipoprocedimentoField;
        
        private string[] idstipocontratoField;
        
        private string idtiporegimecontratacaoField;
        
        private string descricaoobjectoField;
        
        private System.DateTime datacelebracaocontratoField;
        
        private System.DateTime datamodificacaocontratoField;
        
        private System.DateTime datapublicacaoField;
        
        private string idtipofundamentoincrementoField;
        
        private string idtipoactoincrementoField;
        
        private double precocontratualanteriorField;
        
        private double novoprecocontratualField;
        
        private cpvcontratoType[] cpvscontratoField;
        
        private localexecucaoType[] locaisexecucaoField;
        
        private string estadoField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("adjudicatarios", Order=2)]
        public adjudicatarioType[] adjudicatarios {
            get {
                return this.adjudicatariosField;
            }
            set {
                this.adjudicatariosField = value;
                this.RaisePropertyChanged("adjudicatarios");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-procedimento", Order=3)]
        public string idtipoprocedimento {
            get {
                return this.idtipoprocedimentoField;
            }
            set {
                this.idtipoprocedimentoField = value;
                this.RaisePropertyChanged("idtipoprocedimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order=4)]
        public string[] idstipocontrato {
            get {
                return this.idstipocontratoField;
            }
            set {
                this.idstipocontratoField = value;
                this.RaisePropertyChanged("idstipocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-regime-contratacao", Order=5)]
        public string idtiporegimecontratacao {
            get {
                return this.idtiporegimecontratacaoField;
            }
            set {
                this.idtiporegimecontratacaoField = value;
                this.RaisePropertyChanged("idtiporegimecontratacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order=6)]
        public string descricaoobjecto {
            get {
                return this.descricaoobjectoField;
            }
            set {
                this.descricaoobjectoField = value;
                this.RaisePropertyChanged("descricaoobjecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato", DataType="date", Order=7)]
        public System.DateTime datacelebracaocontrato {
            get {
                return this.datacelebracaocontratoField;
            }
            set {
                this.datacelebracaocontratoField = value;
                this.RaisePropertyChanged("datacelebracaocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-modificacao-contrato", DataType="date", Order=8)]
        public System.DateTime datamodificacaocontrato {
            get {
                return this.datamodificacaocontratoField;
            }
            set {
                this.datamodificacaocontratoField = value;
                this.RaisePropertyChanged("datamodificacaocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-publicacao", DataType="date", Order=9)]
        public System.DateTime datapublicacao {
            get {
                return this.datapublicacaoField;
            }
            set {
                this.datapublicacaoField = value;
                this.RaisePropertyChanged("datapublicacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamento-incremento", Order=10)]
        public string idtipofundamentoincremento {
            get {
                return this.idtipofundamentoincrementoField;
            }
            set {
                this.idtipofundamentoincrementoField = value;
                this.RaisePropertyChanged("idtipofundamentoincremento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-acto-incremento", Order=11)]
        public string idtipoactoincremento {
            get {
                return this.idtipoactoincrementoField;
            }
            set {
                this.idtipoactoincrementoField = value;
                this.RaisePropertyChanged("idtipoactoincremento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("preco-contratual-anterior", Order=12)]
        public double precocontratualanterior {
            get {
                return this.precocontratualanteriorField;
            }
            set {
                this.precocontratualanteriorField = value;
                this.RaisePropertyChanged("precocontratualanterior");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("novo-preco-contratual", Order=13)]
        public double novoprecocontratual {
            get {
                return this.novoprecocontratualField;
            }
            set {
                this.novoprecocontratualField = value;
                this.RaisePropertyChanged("novoprecocontratual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpvs-contrato", Order=14)]
        public cpvcontratoType[] cpvscontrato {
            get {
                return this.cpvscontratoField;
            }
            set {
                this.cpvscontratoField = value;
                this.RaisePropertyChanged("cpvscontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("locais-execucao", Order=15)]
        public localexecucaoType[] locaisexecucao {
            get {
                return this.locaisexecucaoField;
            }
            set {
                this.locaisexecucaoField = value;
                this.RaisePropertyChanged("locaisexecucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
                this.RaisePropertyChanged("estado");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    public class incumprimentoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idincumprimentoField;
        
        private entidadeType entidadefiscalizadoraField;
        
        private string idtipoincumprimentoField;
        
        private string nomeplataformafiscalizadaField;
        
        private entidadeType entidadefiscalizadaField;
        
        private string descricaodetalhadaField;
        
        private System.DateTime datacomunicacaoField;
        
        private string linkincumprimentoField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-incumprimento", Order=0)]
        public long idincumprimento {
            get {
                return this.idincumprimentoField;
            }
            set {
                this.idincumprimentoField = value;
                this.RaisePropertyChanged("idincumprimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entidade-fiscalizadora", Order=1)]
        public entidadeType entidadefiscalizadora {
            get {
                return this.entidadefiscalizadoraField;
            }
            set {
                this.entidadefiscalizadoraField = value;
                this.RaisePropertyChanged("entidadefiscalizadora");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("nome-plataforma-fiscalizada", Order=3)]
        public string nomeplataformafiscalizada {
            get {
                return this.nomeplataformafiscalizadaField;
            }
            set {
                this.nomeplataformafiscalizadaField = value;
                this.RaisePropertyChanged("nomeplataformafiscalizada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entidade-fiscalizada", Order=4)]
        public entidadeType entidadefiscalizada {
            get {
                return this.entidadefiscalizadaField;
            }
            set {
                this.entidadefiscalizadaField = value;
                this.RaisePropertyChanged("entidadefiscalizada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descricao-detalhada", Order=5)]
        public string descricaodetalhada {
            get {
                return this.descricaodetalhadaField;
            }
            set {
                this.descricaodetalhadaField = value;
                this.RaisePropertyChanged("descricaodetalhada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-comunicacao", DataType="date", Order=6)]
        public System.DateTime datacomunicacao {
            get {
                return this.datacomunicacaoField;
            }
            set {
                this.datacomunicacaoField = value;
                this.RaisePropertyChanged("datacomunicacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("link-incumprimento", Order=7)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    public class interaccaoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idinteraccaoField;
        
        private string idtipointeraccaoField;
        
        private System.DateTime datahoraField;
        
        private string nomeutilizadorField;
        
        private string idtipocanalinteraccaoField;
        
        private string descricaoField;
        
        private long iddocumentoField;
        
        private bool iddocumentoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("id-interaccao", Order=0)]
        public long idinteraccao {
            get {
                return this.idinteraccaoField;
            }
            set {
                this.idinteraccaoField = value;
                this.RaisePropertyChanged("idinteraccao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-interaccao", Order=1)]
        public string idtipointeraccao {
            get {
                return this.idtipointeraccaoField;
            }
            set {
                this.idtipointeraccaoField = value;
                this.RaisePropertyChanged("idtipointeraccao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-hora", Order=2)]
        public System.DateTime datahora {
            get {
                return this.datahoraField;
            }
            set {
                this.datahoraField = value;
                this.RaisePropertyChanged("datahora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nome-utilizador", Order=3)]
        public string nomeutilizador {
            get {
                return this.nomeutilizadorField;
            }
            set {
                this.nomeutilizadorField = value;
                this.RaisePropertyChanged("nomeutilizador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-canal-interaccao", Order=4)]
        public string idtipocanalinteraccao {
            get {
                return this.idtipocanalinteraccaoField;
            }
            set {
                this.idtipocanalinteraccaoField = value;
                this.RaisePropertyChanged("idtipocanalinteraccao");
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
        
        [System.Xml.Serialization.XmlElementAttribute("id-documento", Order=6)]
        public long iddocumento {
            get {
                return this.iddocumentoField;
            }
            set {
                this.iddocumentoField = value;
                this.RaisePropertyChanged("iddocumento");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iddocumentoSpecified {
            get {
                return this.iddocumentoFieldSpecified;
            }
            set {
                this.iddocumentoFieldSpecified = value;
                this.RaisePropertyChanged("iddocumentoSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sancao-acessoriaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class sancaoacessoriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idsancaoacessoriaField;
        
        private entidadeType entidadesancionadoraField;
        
        private entidadeType entidadesancionadaField;
        
        private string idtiposancaoacessoriaField;
        
        private string descricaodetalhadaField;
        
        private System.DateTime dataaplicacaoField;
        
        private System.DateTime datainicioinabilidadeField;
        
        private int duracaoinabilidadeField;
        
        private string linksancaoacessoriaField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-sancao-acessoria", Order=0)]
        public long idsancaoacessoria {
            get {
                return this.idsancaoacessoriaField;
            }
            set {
                this.idsancaoacessoriaField = value;
                this.RaisePropertyChanged("idsancaoacessoria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entidade-sancionadora", Order=1)]
        public entidadeType entidadesancionadora {
            get {
                return this.entidadesancionadoraField;
            }
            set {
                this.entidadesancionadoraField = value;
                this.RaisePropertyChanged("entidadesancionadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entidade-sancionada", Order=2)]
        public entidadeType entidadesancionada {
            get {
                return this.entidadesancionadaField;
            }
            set {
                this.entidadesancionadaField = value;
                this.RaisePropertyChanged("entidadesancionada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-sancao-acessoria", Order=3)]
        public string idtiposancaoacessoria {
            get {
                return this.idtiposancaoacessoriaField;
            }
            set {
                this.idtiposancaoacessoriaField = value;
                this.RaisePropertyChanged("idtiposancaoacessoria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descricao-detalhada", Order=4)]
        public string descricaodetalhada {
            get {
                return this.descricaodetalhadaField;
            }
            set {
                this.descricaodetalhadaField = value;
                this.RaisePropertyChanged("descricaodetalhada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-aplicacao", DataType="date", Order=5)]
        public System.DateTime dataaplicacao {
            get {
                return this.dataaplicacaoField;
            }
            set {
                this.dataaplicacaoField = value;
                this.RaisePropertyChanged("dataaplicacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-inicio-inabilidade", DataType="date", Order=6)]
        public System.DateTime datainicioinabilidade {
            get {
                return this.datainicioinabilidadeField;
            }
            set {
                this.datainicioinabilidadeField = value;
                this.RaisePropertyChanged("datainicioinabilidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("duracao-inabilidade", Order=7)]
        public int duracaoinabilidade {
            get {
                return this.duracaoinabilidadeField;
            }
            set {
                this.duracaoinabilidadeField = value;
                this.RaisePropertyChanged("duracaoinabilidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("link-sancao-acessoria", Order=8)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    public class tipologiaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string descricaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class readRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://base.gov.pt/base2ws/types", Order=0)]
        public read read;
        
        public readRequest() {
        }
        
        public readRequest(read read) {
            this.read = read;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class readResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://base.gov.pt/base2ws/types", Order=0)]
        public readResponse readResponse;
        
        public readResponse1() {
        }
        
        public readResponse1(readResponse readResponse) {
            this.readResponse = readResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://base.gov.pt/base2ws/types")]
    public class updateResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://base.gov.pt/base2ws/types", Order=0)]
        public update update;
        
        public updateRequest() {
        }
        
        public updateRequest(update update) {
            this.update = update;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://base.gov.pt/base2ws/types", Order=0)]
        public updateResponse updateResponse;
        
        public updateResponse1() {
        }
        
        public updateResponse1(updateResponse updateResponse) {
            this.updateResponse = updateResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://base.gov.pt/base2ws/types")]
    public class deleteResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://base.gov.pt/base2ws/types", Order=0)]
        public delete delete;
        
        public deleteRequest() {
        }
        
        public deleteRequest(delete delete) {
            this.delete = delete;
        }
    }
}

#pragma warning restore 1591
