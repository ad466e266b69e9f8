namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyContextDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyContextDefinitionCollectionGenerated
    {
        private List<PropertyContextDefinition> contextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Context")]
        public virtual List<PropertyContextDefinition> Context
        {
            get
            {
                return this.contextField;
            }
            set
            {
                this.contextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyContextDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyContextDefinitionCollection : PropertyContextDefinitionCollectionGenerated
    {
    }
}
