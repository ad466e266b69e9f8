namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
        
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    public class contratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;
        
        private string[] idstipocontratoField;
        
        private string naturezacontratoField;
        
        private string[] ordemlotesField;
        
        private string designacaocontratoField;
        
        private string descricaoobjectoField;
        
        private adjudicatarioType[] adjudicatariosField;
        
        private double precocontratualField;
        
        private int prazoexecucaoField;
        
        private cpvcontratoType[] cpvscontratoField;
        
        private localexecucaoType[] locaisexecucaoField;
        
        private string idtipofundamentacaocontratacaoField;
        
        private string fundamentacaocontratacaoField;
        
        private string idtipofundamentacaoajustedirectoField;
        
        private string fundamentacaoajustedirectoField;
        
        private System.DateTime datadecisaoadjudicacaoField;
        
        private System.DateTime datacelebracaocontratoField;
        
        private contratodiplomaType contratodiplomaField;
        
        private string linkcontratoField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order=1)]
        public string[] idstipocontrato {
            get {
                return this.idstipocontratoField;
            }
            set {
                this.idstipocontratoField = value;
                this.RaisePropertyChanged("idstipocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("natureza-contrato", Order=2)]
        public string naturezacontrato {
            get {
                return this.naturezacontratoField;
            }
            set {
                this.naturezacontratoField = value;
                this.RaisePropertyChanged("naturezacontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ordem-lotes", Order=3)]
        public string[] ordemlotes {
            get {
                return this.ordemlotesField;
            }
            set {
                this.ordemlotesField = value;
                this.RaisePropertyChanged("ordemlotes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("designacao-contrato", Order=4)]
        public string designacaocontrato {
            get {
                return this.designacaocontratoField;
            }
            set {
                this.designacaocontratoField = value;
                this.RaisePropertyChanged("designacaocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order=5)]
        public string descricaoobjecto {
            get {
                return this.descricaoobjectoField;
            }
            set {
                this.descricaoobjectoField = value;
                this.RaisePropertyChanged("descricaoobjecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("adjudicatarios", Order=6)]
        public adjudicatarioType[] adjudicatarios {
            get {
                return this.adjudicatariosField;
            }
            set {
                this.adjudicatariosField = value;
                this.RaisePropertyChanged("adjudicatarios");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("preco-contratual", Order=7)]
        public double precocontratual {
            get {
                return this.precocontratualField;
            }
            set {
                this.precocontratualField = value;
                this.RaisePropertyChanged("precocontratual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("prazo-execucao", Order=8)]
        public int prazoexecucao {
            get {
                return this.prazoexecucaoField;
            }
            set {
                this.prazoexecucaoField = value;
                this.RaisePropertyChanged("prazoexecucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpvs-contrato", Order=9)]
        public cpvcontratoType[] cpvscontrato {
            get {
                return this.cpvscontratoField;
            }
            set {
                this.cpvscontratoField = value;
                this.RaisePropertyChanged("cpvscontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("locais-execucao", Order=10)]
        public localexecucaoType[] locaisexecucao {
            get {
                return this.locaisexecucaoField;
            }
            set {
                this.locaisexecucaoField = value;
                this.RaisePropertyChanged("locaisexecucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamentacao-contratacao", Order=11)]
        public string idtipofundamentacaocontratacao {
            get {
                return this.idtipofundamentacaocontratacaoField;
            }
            set {
                this.idtipofundamentacaocontratacaoField = value;
                this.RaisePropertyChanged("idtipofundamentacaocontratacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fundamentacao-contratacao", Order=12)]
        public string fundamentacaocontratacao {
            get {
                return this.fundamentacaocontratacaoField;
            }
            set {
                this.fundamentacaocontratacaoField = value;
                this.RaisePropertyChanged("fundamentacaocontratacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamentacao-ajuste-directo", Order=13)]
        public string idtipofundamentacaoajustedirecto {
            get {
                return this.idtipofundamentacaoajustedirectoField;
            }
            set {
                this.idtipofundamentacaoajustedirectoField = value;
                this.RaisePropertyChanged("idtipofundamentacaoajustedirecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fundamentacao-ajuste-directo", Order=14)]
        public string fundamentacaoajustedirecto {
            get {
                return this.fundamentacaoajustedirectoField;
            }
            set {
                this.fundamentacaoajustedirectoField = value;
                this.RaisePropertyChanged("fundamentacaoajustedirecto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-decisao-adjudicacao", DataType="date", Order=15)]
        public System.DateTime datadecisaoadjudicacao {
            get {
                return this.datadecisaoadjudicacaoField;
            }
            set {
                this.datadecisaoadjudicacaoField = value;
                this.RaisePropertyChanged("datadecisaoadjudicacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato", DataType="date", Order=16)]
        public System.DateTime datacelebracaocontrato {
            get {
                return this.datacelebracaocontratoField;
            }
            set {
                this.datacelebracaocontratoField = value;
                this.RaisePropertyChanged("datacelebracaocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contrato-diploma", Order=17)]
        public contratodiplomaType contratodiploma {
            get {
                return this.contratodiplomaField;
            }
            set {
                this.contratodiplomaField = value;
                this.RaisePropertyChanged("contratodiploma");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("link-contrato", Order=18)]
        public string linkcontrato {
            get {
                return this.linkcontratoField;
            }
            set {
                this.linkcontratoField = value;
                this.RaisePropertyChanged("linkcontrato");
            }
        }
        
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
    public class adjudicatarioType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool agrupamentoField;
        
        private entidadeType adjudicatarioField;
        
        private string idtipoagrupamentoField;
        
        private membroagrupamentoType[] membrosagrupamentoField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool agrupamento {
            get {
                return this.agrupamentoField;
            }
            set {
                this.agrupamentoField = value;
                this.RaisePropertyChanged("agrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public entidadeType adjudicatario {
            get {
                return this.adjudicatarioField;
            }
            set {
                this.adjudicatarioField = value;
                this.RaisePropertyChanged("adjudicatario");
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
        
        [System.Xml.Serialization.XmlElementAttribute("membros-agrupamento", Order=3)]
        public membroagrupamentoType[] membrosagrupamento {
            get {
                return this.membrosagrupamentoField;
            }
            set {
                this.membrosagrupamentoField = value;
                this.RaisePropertyChanged("membrosagrupamento");
            }
        }
        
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
    public class entidadeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nifField;
        
        private string descricaoField;
        
        private string idpaisField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nif {
            get {
                return this.nifField;
            }
            set {
                this.nifField = value;
                this.RaisePropertyChanged("nif");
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
        
        [System.Xml.Serialization.XmlElementAttribute("id-pais", Order=2)]
        public string idpais {
            get {
                return this.idpaisField;
            }
            set {
                this.idpaisField = value;
                this.RaisePropertyChanged("idpais");
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="membro-agrupamentoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class membroagrupamentoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entidadeType membroagrupamentoField;
        
        private bool principalField;
        
        private bool principalFieldSpecified;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute("membro-agrupamento", Order=0)]
        public entidadeType membroagrupamento {
            get {
                return this.membroagrupamentoField;
            }
            set {
                this.membroagrupamentoField = value;
                this.RaisePropertyChanged("membroagrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
                this.RaisePropertyChanged("principal");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool principalSpecified {
            get {
                return this.principalFieldSpecified;
            }
            set {
                this.principalFieldSpecified = value;
                this.RaisePropertyChanged("principalSpecified");
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="cpv-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class cpvcontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool objectoprincipalField;
        
        private string vocabularioprincipalField;
        
        private string vocabulariosuplementarField;
        
        private int quantidadeField;
        
        private bool quantidadeFieldSpecified;
        
        private double valorbaseField;
        
        private bool valorbaseFieldSpecified;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute("objecto-principal", Order=0)]
        public bool objectoprincipal {
            get {
                return this.objectoprincipalField;
            }
            set {
                this.objectoprincipalField = value;
                this.RaisePropertyChanged("objectoprincipal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal", Order=1)]
        public string vocabularioprincipal {
            get {
                return this.vocabularioprincipalField;
            }
            set {
                this.vocabularioprincipalField = value;
                this.RaisePropertyChanged("vocabularioprincipal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vocabulario-suplementar", Order=2)]
        public string vocabulariosuplementar {
            get {
                return this.vocabulariosuplementarField;
            }
            set {
                this.vocabulariosuplementarField = value;
                this.RaisePropertyChanged("vocabulariosuplementar");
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
        
        [System.Xml.Serialization.XmlElementAttribute("valor-base", Order=4)]
        public double valorbase {
            get {
                return this.valorbaseField;
            }
            set {
                this.valorbaseField = value;
                this.RaisePropertyChanged("valorbase");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorbaseSpecified {
            get {
                return this.valorbaseFieldSpecified;
            }
            set {
                this.valorbaseFieldSpecified = value;
                this.RaisePropertyChanged("valorbaseSpecified");
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="local-execucaoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class localexecucaoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idpaisField;
        
        private string iddistritoField;
        
        private string idconcelhoField;
        
        private string idfreguesiaField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute("id-pais", Order=0)]
        public string idpais {
            get {
                return this.idpaisField;
            }
            set {
                this.idpaisField = value;
                this.RaisePropertyChanged("idpais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-distrito", Order=1)]
        public string iddistrito {
            get {
                return this.iddistritoField;
            }
            set {
                this.iddistritoField = value;
                this.RaisePropertyChanged("iddistrito");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-concelho", Order=2)]
        public string idconcelho {
            get {
                return this.idconcelhoField;
            }
            set {
                this.idconcelhoField = value;
                this.RaisePropertyChanged("idconcelho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-freguesia", Order=3)]
        public string idfreguesia {
            get {
                return this.idfreguesiaField;
            }
            set {
                this.idfreguesiaField = value;
                this.RaisePropertyChanged("idfreguesia");
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contrato-diplomaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class contratodiplomaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string numerodiplomaField;
        
        private System.DateTime datadiplomaField;
        
        private bool datadiplomaFieldSpecified;
        
        private bool despachoField;
        
        private string numerodrField;
        
        private System.DateTime dataduplicacaodrField;
        
        private bool dataduplicacaodrFieldSpecified;
        
        private string seriedrField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute("numero-diploma", Order=0)]
        public string numerodiploma {
            get {
                return this.numerodiplomaField;
            }
            set {
                this.numerodiplomaField = value;
                this.RaisePropertyChanged("numerodiploma");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-diploma", DataType="date", Order=1)]
        public System.DateTime datadiploma {
            get {
                return this.datadiplomaField;
            }
            set {
                this.datadiplomaField = value;
                this.RaisePropertyChanged("datadiploma");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datadiplomaSpecified {
            get {
                return this.datadiplomaFieldSpecified;
            }
            set {
                this.datadiplomaFieldSpecified = value;
                this.RaisePropertyChanged("datadiplomaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool despacho {
            get {
                return this.despachoField;
            }
            set {
                this.despachoField = value;
                this.RaisePropertyChanged("despacho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("numero-dr", Order=3)]
        public string numerodr {
            get {
                return this.numerodrField;
            }
            set {
                this.numerodrField = value;
                this.RaisePropertyChanged("numerodr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-duplicacao-dr", DataType="date", Order=4)]
        public System.DateTime dataduplicacaodr {
            get {
                return this.dataduplicacaodrField;
            }
            set {
                this.dataduplicacaodrField = value;
                this.RaisePropertyChanged("dataduplicacaodr");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataduplicacaodrSpecified {
            get {
                return this.dataduplicacaodrFieldSpecified;
            }
            set {
                this.dataduplicacaodrFieldSpecified = value;
                this.RaisePropertyChanged("dataduplicacaodrSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("serie-dr", Order=5)]
        public string seriedr {
            get {
                return this.seriedrField;
            }
            set {
                this.seriedrField = value;
                this.RaisePropertyChanged("seriedr");
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="consignacao-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class consignacaoobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dataField;
        
        private string descricaoField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
