namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class InvokeBusinessTransactionExpressionInputCollectionGenerated
    {
        
        private System.Collections.Generic.List<InvokeBusinessTransactionExpressionInput> inputField;
        
        [System.Xml.Serialization.XmlElementAttribute("Input")]
        public virtual System.Collections.Generic.List<InvokeBusinessTransactionExpressionInput> Input
        {
            get
            {
                return this.inputField;
            }
            set
            {
                this.inputField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class InvokeBusinessTransactionExpressionInputCollection : InvokeBusinessTransactionExpressionInputCollectionGenerated
    {
    }
}
