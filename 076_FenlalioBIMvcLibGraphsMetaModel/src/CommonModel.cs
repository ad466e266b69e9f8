namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = false)]
    public class GlobalSentenceGroupGenerated
    {
        private GlobalSentenceProjectOverrides targetProjectsOverridesField;
        private GlobalSentenceSettings settingsField;
        private List<GlobalSentence> globalSentenceField;
        private string codeField;

        public virtual GlobalSentenceProjectOverrides TargetProjectsOverrides
        {
            get { return targetProjectsOverridesField; }
            set { targetProjectsOverridesField = value; }
        }

        public virtual GlobalSentenceSettings Settings
        {
            get { return settingsField; }
            set { settingsField = value; }
        }

        [XmlElement("GlobalSentence")]
        public virtual List<GlobalSentence> GlobalSentence
        {
            get { return globalSentenceField; }
            set { globalSentenceField = value; }
        }

        [XmlAttribute]
        public virtual string Code
        {
            get { return codeField; }
            set { codeField = value; }
        }

        public GlobalSentenceGroupGenerated()
        {
        }
    }

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
    public class GlobalSentenceGroup : GlobalSentenceGroupGenerated
    {
        public GlobalSentenceGroup()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
    public class GlobalSentenceProjectOverridesGenerated
    {
        private string bEProjectNameField;
        private string fEProjectNameField;

        [XmlAttribute]
        public virtual string BEProjectName
        {
            get { return bEProjectNameField; }
            set { bEProjectNameField = value; }
        }

        [XmlAttribute]
        public virtual string FEProjectName
        {
            get { return fEProjectNameField; }
            set { fEProjectNameField = value; }
        }

        public GlobalSentenceProjectOverridesGenerated()
        {
        }
    }

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class GlobalSentenceProjectOverrides : GlobalSentenceProjectOverridesGenerated
    {
        public GlobalSentenceProjectOverrides()
        {
        }
    }

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class GlobalSentenceSettingsGenerated
    {
        private string fEClassNameField;
        private GlobalSentenceSettingsMode fEModeField;
        private bool addToBEHelperField;

        public GlobalSentenceSettingsGenerated()
        {
            fEModeField = GlobalSentenceSettingsMode.Full;
            addToBEHelperField = true;
        }

        [XmlAttribute]
        public virtual string FEClassName
        {
            get { return fEClassNameField; }
            set { fEClassNameField = value; }
        }

        [DefaultValue(GlobalSentenceSettingsMode.Full)]
        [XmlAttribute]
        public virtual GlobalSentenceSettingsMode FEMode
        {
            get { return fEModeField; }
            set { fEModeField = value; }
        }

        [XmlAttribute]
        [DefaultValue(true)]
        public virtual bool AddToBEHelper
        {
            get { return addToBEHelperField; }
            set { addToBEHelperField = value; }
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
    public class GlobalSentenceSettings : GlobalSentenceSettingsGenerated
    {
        public GlobalSentenceSettings()
        {
        }
    }

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
    public class GlobalSentenceGenerated
    {
        private string codeField;
        private string valueField;
        private string prefixField;

        public GlobalSentenceGenerated()
        {
            prefixField = "";
        }

        [XmlAttribute]
        public virtual string Code
        {
            get { return codeField; }
            set { codeField = value; }
        }

        [XmlAttribute]
        public virtual string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public virtual string Prefix
        {
            get { return prefixField; }
            set { prefixField = value; }
        }
    }

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
    public class GlobalSentence : GlobalSentenceGenerated
    {
        public GlobalSentence()
        {
        }
    }
}
