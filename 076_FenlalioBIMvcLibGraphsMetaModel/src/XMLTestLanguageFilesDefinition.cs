using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class XMLTestLanguageFilesDefinitionGenerated
    {
        
        private System.Collections.Generic.List<XMLTestLanguageFileDefinition> xMLTestLanguageFileField;
        
        [System.Xml.Serialization.XmlElementAttribute("XMLTestLanguageFile")]
        public virtual System.Collections.Generic.List<XMLTestLanguageFileDefinition> XMLTestLanguageFile
        {
            get
            {
                return this.xMLTestLanguageFileField;
            }
            set
            {
                this.xMLTestLanguageFileField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class XMLTestLanguageFilesDefinition : XMLTestLanguageFilesDefinitionGenerated {
    }
}
