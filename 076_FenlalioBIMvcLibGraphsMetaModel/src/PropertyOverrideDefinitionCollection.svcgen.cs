namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyOverrideDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyOverrideDefinitionCollectionGenerated
    {
        private List<PropertyOverrideDefinition> overrideField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Override")]
        public virtual List<PropertyOverrideDefinition> Override
        {
            get
            {
                return this.overrideField;
            }
            set
            {
                this.overrideField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyOverrideDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyOverrideDefinitionCollection : PropertyOverrideDefinitionCollectionGenerated
    {
    }
}
