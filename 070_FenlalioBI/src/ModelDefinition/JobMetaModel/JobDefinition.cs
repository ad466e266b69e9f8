namespace Fenlalio.BI.ModelDefinition.JobMetaModel
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    #region XML Schema Documentation
    /* 
     * Name spaces for the XML Schema documentation:
     * 
     *  XSD Documentation:
     *    xmlns:xsd="http://www.w3.org/2001/XMLSchema"
     *    xmlns:xs="http://www.w3.org/2001/XMLSchema"
     * 
     */


    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/JobModel")]
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/JobModel", IsNullable = false)]
    public class JobDefinitionGenerated
    {
        private Steps stepsField;
        private Schedule scheduleField;
        private string nameField;
        private string descriptionField;

        public virtual Steps Steps
        {
            get
            {
                return this.stepsField;
            }
            set
            {
                this.stepsField = value;
            }
        }

        public virtual Schedule Schedule
        {
            get
            {
                return this.scheduleField;
            }
            set
            {
                this.scheduleField = value;
            }
        }
        [XmlAttribute]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        [XmlAttribute]
        public virtual string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
    #endregion

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/JobModel")]
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/JobModel", IsNullable = false)]
    public class JobDefinition : JobDefinitionGenerated
    {
        public override string ToString()
        {
            return "     Job: " + this.Name;
        }
    }
}
