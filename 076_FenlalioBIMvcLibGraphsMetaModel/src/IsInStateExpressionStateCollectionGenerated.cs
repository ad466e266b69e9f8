namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class IsInStateExpressionStateCollectionGenerated
    {
        
        private System.Collections.Generic.List<IsInStateExpressionState> stateField;
        
        [System.Xml.Serialization.XmlElementAttribute("State")]
        public virtual System.Collections.Generic.List<IsInStateExpressionState> State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }
}
