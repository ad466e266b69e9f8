namespace Fenlalio.BI.ModelDefinition.JobMetaModel
{
    using System.Xml.Serialization;
    using System.Windows.Forms;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class DataSourceGenerated
	{
        private string nameField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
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
	}

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class DataSource : DataSourceGenerated
    {
        public TreeNode GetTreeNode()
        {
            return new TreeNode(); 
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
