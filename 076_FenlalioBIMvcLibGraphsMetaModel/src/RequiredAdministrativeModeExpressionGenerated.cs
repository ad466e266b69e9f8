using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [XmlType(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class RequiredAdministrativeModeExpressionGenerated : Expression
    {
        private RequiredAdministrativeModes valueField;
        
        private bool valueFieldSpecified;
        
        [XmlAttributeAttribute()]
        public virtual RequiredAdministrativeModes Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public virtual bool ValueSpecified
        {
            get
            {
                return this.valueFieldSpecified;
            }
            set
            {
                this.valueFieldSpecified = value;
            }
        }
    }
}
