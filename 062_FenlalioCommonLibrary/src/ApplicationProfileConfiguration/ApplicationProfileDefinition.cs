using System;
using System.IO;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration
{
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ApplicationProfileModel", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/ApplicationProfileModel")]
    public class ApplicationProfileDefinition : ApplicationProfileDefinitionGenerated
    {
        /// <summary>
        /// A common method for deserialization
        /// </summary>
        public static ApplicationProfileDefinition Deserialize(string filePath)
        {
            ApplicationProfileDefinition applicationProfileDefinition = null;

            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }

            using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var serializer = new XmlSerializer(typeof(ApplicationProfileDefinition));
                applicationProfileDefinition = (ApplicationProfileDefinition)serializer.Deserialize(fs);
            }

            return applicationProfileDefinition;
        }
    }
}
