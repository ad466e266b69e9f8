namespace Fenlalio.CommonLibrary.ImportConfiguration.MetaModels
{
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ImportConfiguration")]
    [System.Xml.Serialization.XmlRootAttribute("ImportConfigurations", Namespace="http://www.modelstudio.example/mdastudio/models/ImportConfiguration", IsNullable=false)]
    public class ImportConfigurationGenerated {
        private System.Collections.Generic.List<FieldMapElement> fieldMapField;

        private int beginDataLineField;

        [System.Xml.Serialization.XmlElementAttribute("FieldMap")]
        public virtual System.Collections.Generic.List<FieldMapElement> FieldMap {
            get {
                return this.fieldMapField;
            }
            set {
                this.fieldMapField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int BeginDataLine {
            get {
                return this.beginDataLineField;
            }
            set {
                this.beginDataLineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ImportConfiguration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ImportConfiguration", IsNullable=true)]
    public class FieldMapElementGenerated {
        private System.Collections.Generic.List<FieldMapElement> fieldMapField;

        private string pathField;

        private string excelColumnField;

        private bool isMandatoryField;

        private bool isMandatoryFieldSpecified;

        private string extraAttributeFieldField;

        private string extraAttributeTypeField;

        [System.Xml.Serialization.XmlElementAttribute("FieldMap")]
        public virtual System.Collections.Generic.List<FieldMapElement> FieldMap {
            get {
                return this.fieldMapField;
            }
            set {
                this.fieldMapField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ExcelColumn {
            get {
                return this.excelColumnField;
            }
            set {
                this.excelColumnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IsMandatory {
            get {
                return this.isMandatoryField;
            }
            set {
                this.isMandatoryField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IsMandatorySpecified {
            get {
                return this.isMandatoryFieldSpecified;
            }
            set {
                this.isMandatoryFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ExtraAttributeField {
            get {
                return this.extraAttributeFieldField;
            }
            set {
                this.extraAttributeFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ExtraAttributeType {
            get {
                return this.extraAttributeTypeField;
            }
            set {
                this.extraAttributeTypeField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ImportConfiguration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ImportConfiguration", IsNullable=true)]
    public class FieldMapElement : FieldMapElementGenerated {
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ImportConfiguration")]
    [System.Xml.Serialization.XmlRootAttribute("ImportConfigurations", Namespace="http://www.modelstudio.example/mdastudio/models/ImportConfiguration", IsNullable=false)]
    public class ImportConfiguration : ImportConfigurationGenerated {

        public static ImportConfiguration Deserialize(byte[] data)
        {
            ImportConfiguration serializeObject = null;

            if (data == null)
            {
                throw new ArgumentNullException("filePath");
            }

            // Create an instance of the XmlSerializer specifying the type.
            using (var stream = new System.IO.MemoryStream(data))
            {
                var serializer = new XmlSerializer(typeof(ImportConfiguration));
                serializeObject = (ImportConfiguration)serializer.Deserialize(stream);
            }

            return serializeObject;
        }
    }
}
