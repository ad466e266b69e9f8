namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PropertyDefinitionCollection1Generated", Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyDefinitionCollection1Generated
    {
        private List<PropertyDefinition> propertyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Property")]
        public virtual List<PropertyDefinition> Property
        {
            get
            {
                return this.propertyField;
            }
            set
            {
                this.propertyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PropertyDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyDefinitionCollection1 : PropertyDefinitionCollection1Generated
    {
    }
}
