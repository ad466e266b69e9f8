namespace Fenlalio.Communication.Library.BASEDispatcherAgent.AMA {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sistema-aquisicao-dinamicoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class sistemaaquisicaodinamicoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private dadoscomplementarespropostafinalType[] dadoscomplementarespropostasfinaisField;

        private string informacaosobreaquisicaodinamicaField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dados-complementares-propostas-finais", Order=0)]
        public dadoscomplementarespropostafinalType[] dadoscomplementarespropostasfinais {
            get {
                return this.dadoscomplementarespropostasfinaisField;
            }
            set {
                this.dadoscomplementarespropostasfinaisField = value;
                this.RaisePropertyChanged("dadoscomplementarespropostasfinais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("informacao-sobre-aquisicao-dinamica", Order=1)]
        public string informacaosobreaquisicaodinamica {
            get {
                return this.informacaosobreaquisicaodinamicaField;
            }
            set {
                this.informacaosobreaquisicaodinamicaField = value;
                this.RaisePropertyChanged("informacaosobreaquisicaodinamica");
            }
        }
    }
}
