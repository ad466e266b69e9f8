namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-envio-convitesType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fichaenvioconvitesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;
        
        private System.DateTime dataenvioconvitesField;
        
        private convidadoType[] convidadosField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("data-envio-convites", Order=1)]
        public System.DateTime dataenvioconvites {
            get {
                return this.dataenvioconvitesField;
            }
            set {
                this.dataenvioconvitesField = value;
                this.RaisePropertyChanged("dataenvioconvites");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public convidadoType[] convidados {
            get {
                return this.convidadosField;
            }
            set {
                this.convidadosField = value;
                this.RaisePropertyChanged("convidados");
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
    public class convidadoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short ordemField;
        
        private entidadeType convidadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short ordem {
            get {
                return this.ordemField;
            }
            set {
                this.ordemField = value;
                this.RaisePropertyChanged("ordem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public entidadeType convidado {
            get {
                return this.convidadoField;
            }
            set {
                this.convidadoField = value;
                this.RaisePropertyChanged("convidado");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-abertura-candidaturasType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fichaaberturacandidaturasType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;
        
        private System.DateTime datatermocandidaturasField;
        
        private candidatoType[] candidatosField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("data-termo-candidaturas", Order=1)]
        public System.DateTime datatermocandidaturas {
            get {
                return this.datatermocandidaturasField;
            }
            set {
                this.datatermocandidaturasField = value;
                this.RaisePropertyChanged("datatermocandidaturas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public candidatoType[] candidatos {
            get {
                return this.candidatosField;
            }
            set {
                this.candidatosField = value;
                this.RaisePropertyChanged("candidatos");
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
    public class candidatoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short ordemField;
        
        private entidadeType candidatoField;
        
        private bool agrupamentoField;
        
        private string idtipoagrupamentoField;
        
        private membroagrupamentoType[] membrosagrupamentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short ordem {
            get {
                return this.ordemField;
            }
            set {
                this.ordemField = value;
                this.RaisePropertyChanged("ordem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public entidadeType candidato {
            get {
                return this.candidatoField;
            }
            set {
                this.candidatoField = value;
                this.RaisePropertyChanged("candidato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool agrupamento {
            get {
                return this.agrupamentoField;
            }
            set {
                this.agrupamentoField = value;
                this.RaisePropertyChanged("agrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-agrupamento", Order=3)]
        public string idtipoagrupamento {
            get {
                return this.idtipoagrupamentoField;
            }
            set {
                this.idtipoagrupamentoField = value;
                this.RaisePropertyChanged("idtipoagrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("membros-agrupamento", Order=4)]
        public membroagrupamentoType[] membrosagrupamento {
            get {
                return this.membrosagrupamentoField;
            }
            set {
                this.membrosagrupamentoField = value;
                this.RaisePropertyChanged("membrosagrupamento");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-abertura-propostasType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fichaaberturapropostasType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;
        
        private bool versaoinicialField;
        
        private bool versaoinicialFieldSpecified;
        
        private System.DateTime datatermopropostasField;
        
        private propostaType[] propostasField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("versao-inicial", Order=1)]
        public bool versaoinicial {
            get {
                return this.versaoinicialField;
            }
            set {
                this.versaoinicialField = value;
                this.RaisePropertyChanged("versaoinicial");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versaoinicialSpecified {
            get {
                return this.versaoinicialFieldSpecified;
            }
            set {
                this.versaoinicialFieldSpecified = value;
                this.RaisePropertyChanged("versaoinicialSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-termo-propostas", Order=2)]
        public System.DateTime datatermopropostas {
            get {
                return this.datatermopropostasField;
            }
            set {
                this.datatermopropostasField = value;
                this.RaisePropertyChanged("datatermopropostas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public propostaType[] propostas {
            get {
                return this.propostasField;
            }
            set {
                this.propostasField = value;
                this.RaisePropertyChanged("propostas");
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
    public class propostaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private idpropostaType idpropostaField;
        
        private concorrenteType concorrenteField;
        
        private double valorpropostaField;
        
        private int prazoexecucaoField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public concorrenteType concorrente {
            get {
                return this.concorrenteField;
            }
            set {
                this.concorrenteField = value;
                this.RaisePropertyChanged("concorrente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("valor-proposta", Order=2)]
        public double valorproposta {
            get {
                return this.valorpropostaField;
            }
            set {
                this.valorpropostaField = value;
                this.RaisePropertyChanged("valorproposta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("prazo-execucao", Order=3)]
        public int prazoexecucao {
            get {
                return this.prazoexecucaoField;
            }
            set {
                this.prazoexecucaoField = value;
                this.RaisePropertyChanged("prazoexecucao");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-propostaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idpropostaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigopropostaField;
        
        private short ordemconcorrenteField;
        
        private string ordemloteField;
        
        [System.Xml.Serialization.XmlElementAttribute("codigo-proposta", Order=0)]
        public string codigoproposta {
            get {
                return this.codigopropostaField;
            }
            set {
                this.codigopropostaField = value;
                this.RaisePropertyChanged("codigoproposta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ordem-concorrente", Order=1)]
        public short ordemconcorrente {
            get {
                return this.ordemconcorrenteField;
            }
            set {
                this.ordemconcorrenteField = value;
                this.RaisePropertyChanged("ordemconcorrente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ordem-lote", Order=2)]
        public string ordemlote {
            get {
                return this.ordemloteField;
            }
            set {
                this.ordemloteField = value;
                this.RaisePropertyChanged("ordemlote");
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
    public class concorrenteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entidadeType concorrenteField;
        
        private bool agrupamentoField;
        
        private string idtipoagrupamentoField;
        
        private membroagrupamentovalorType[] valoresmembroagrupamentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public entidadeType concorrente {
            get {
                return this.concorrenteField;
            }
            set {
                this.concorrenteField = value;
                this.RaisePropertyChanged("concorrente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool agrupamento {
            get {
                return this.agrupamentoField;
            }
            set {
                this.agrupamentoField = value;
                this.RaisePropertyChanged("agrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-agrupamento", Order=2)]
        public string idtipoagrupamento {
            get {
                return this.idtipoagrupamentoField;
            }
            set {
                this.idtipoagrupamentoField = value;
                this.RaisePropertyChanged("idtipoagrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("valores-membro-agrupamento", Order=3)]
        public membroagrupamentovalorType[] valoresmembroagrupamento {
            get {
                return this.valoresmembroagrupamentoField;
            }
            set {
                this.valoresmembroagrupamentoField = value;
                this.RaisePropertyChanged("valoresmembroagrupamento");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="membro-agrupamento-valorType", Namespace="http://base.gov.pt/base2ws/types")]
    public class membroagrupamentovalorType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private membroagrupamentoType membroagrupamentoField;
        
        private double valorpropostaField;
        
        [System.Xml.Serialization.XmlElementAttribute("membro-agrupamento", Order=0)]
        public membroagrupamentoType membroagrupamento {
            get {
                return this.membroagrupamentoField;
            }
            set {
                this.membroagrupamentoField = value;
                this.RaisePropertyChanged("membroagrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("valor-proposta", Order=1)]
        public double valorproposta {
            get {
                return this.valorpropostaField;
            }
            set {
                this.valorpropostaField = value;
                this.RaisePropertyChanged("valorproposta");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-fhaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idfhaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idfhaField;
        
        private fichahabilitacaoadjudicatarioType fichahabilitacaoadjudicatarioField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-fha", Order=0)]
        public long idfha {
            get {
                return this.idfhaField;
            }
            set {
                this.idfhaField = value;
                this.RaisePropertyChanged("idfha");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ficha-habilitacao-adjudicatario", Order=1)]
        public fichahabilitacaoadjudicatarioType fichahabilitacaoadjudicatario {
            get {
                return this.fichahabilitacaoadjudicatarioField;
            }
            set {
                this.fichahabilitacaoadjudicatarioField = value;
                this.RaisePropertyChanged("fichahabilitacaoadjudicatario");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-habilitacao-adjudicatarioType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fichahabilitacaoadjudicatarioType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;
        
        private idpropostaType[] idspropostasadjudicadasField;
        
        private adjudicatarioType adjudicatarioField;
        
        private System.DateTime dataapresentacaodocumentosField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ids-propostas-adjudicadas", Order=1)]
        public idpropostaType[] idspropostasadjudicadas {
            get {
                return this.idspropostasadjudicadasField;
            }
            set {
                this.idspropostasadjudicadasField = value;
                this.RaisePropertyChanged("idspropostasadjudicadas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public adjudicatarioType adjudicatario {
            get {
                return this.adjudicatarioField;
            }
            set {
                this.adjudicatarioField = value;
                this.RaisePropertyChanged("adjudicatario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-apresentacao-documentos", Order=3)]
        public System.DateTime dataapresentacaodocumentos {
            get {
                return this.dataapresentacaodocumentosField;
            }
            set {
                this.dataapresentacaodocumentosField = value;
                this.RaisePropertyChanged("dataapresentacaodocumentos");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="cpv-loteType", Namespace="http://base.gov.pt/base2ws/types")]
    public class cpvloteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string vocabularioprincipalField;
        
        private string vocabulariosuplementarField;
        
        private bool objectoprincipalField;
        
        private int quantidadeField;
        
        private bool quantidadeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal", Order=0)]
        public string vocabularioprincipal {
            get {
                return this.vocabularioprincipalField;
            }
            set {
                this.vocabularioprincipalField = value;
                this.RaisePropertyChanged("vocabularioprincipal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vocabulario-suplementar", Order=1)]
        public string vocabulariosuplementar {
            get {
                return this.vocabulariosuplementarField;
            }
            set {
                this.vocabulariosuplementarField = value;
                this.RaisePropertyChanged("vocabulariosuplementar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("objecto-principal", Order=2)]
        public bool objectoprincipal {
            get {
                return this.objectoprincipalField;
            }
            set {
                this.objectoprincipalField = value;
                this.RaisePropertyChanged("objectoprincipal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
                this.RaisePropertyChanged("quantidade");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantidadeSpecified {
            get {
                return this.quantidadeFieldSpecified;
            }
            set {
                this.quantidadeFieldSpecified = value;
                this.RaisePropertyChanged("quantidadeSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="acidentes-trabalhoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class acidentestrabalhoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="alteracao-custo-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class alteracaocustoobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="alteracao-prazo-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class alteracaoprazoobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="comunicacao-nao-celebracao-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class comunicacaonaocelebracaocontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dados-complementares-proposta-finalType", Namespace="http://base.gov.pt/base2ws/types")]
    public class dadoscomplementarespropostafinalType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dados-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class dadoscontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="detalhe-procedimentoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class detalheprocedimentoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class diplomaType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class documentoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="estado-pedido-alteracao-dadosType", Namespace="http://base.gov.pt/base2ws/types")]
    public class estadopedidoalteracaodadosType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-abertura-solucoesType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fichaaberturasolucoesType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="fim-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fimcontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idcontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-mcType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idmcType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-recType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idrecType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-rsaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idrsaType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="modificacao-contratualType", Namespace="http://base.gov.pt/base2ws/types")]
    public class modificacaocontratualType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="obter-sub-tipologiaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class obtersubtipologiaType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-contratosType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisacontratosType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-incrementos-precoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisaincrementosprecoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-incumprimentosType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisaincumprimentosType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-interaccoesType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisainteraccoesType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-sancoes-acessoriasType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisasancoesacessoriasType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="relatorio-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class relatoriocontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="relatorio-execucao-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class relatorioexecucaocontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="relatorio-sumario-anualType", Namespace="http://base.gov.pt/base2ws/types")]
    public class relatoriosumarioanualType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sub-empreitadasType", Namespace="http://base.gov.pt/base2ws/types")]
    public class subempreitadasType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="suspensao-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class suspensaoobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
