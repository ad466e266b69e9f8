using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FirstCollectionExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCollectionItemExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCollectionItemOrDefaultExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsEmptyCollectionExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LastCollectionExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FirstOrDefaultCollectionExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LastOrDefaultCollectionExpression))]
    public partial class CollectionExpressionGenerated : Expression 
    {
        private SingleArgumentExpression argumentField;
        
        public virtual SingleArgumentExpression Argument
        {
            get
            {
                return this.argumentField;
            }
            set
            {
                this.argumentField = value;
            }
        }
    }
}
