namespace Fenlalio.BI.ModelDefinition.JobMetaModel
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using Fenlalio.BI.Helpers;
    using static Fenlalio.BI.Helpers.SubFormHelper;

    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class RunETLPackageGenerated
	{
        
		private List<DataSource> dataSourcesField;
        
		private string packageNameField;

		private AfterJobActionEnum onSuccessActionField;
        
		private AfterJobActionEnum onFailActionField;

		[System.Xml.Serialization.XmlArrayItemAttribute("DataSource", IsNullable=false)]
		public virtual List<DataSource> DataSources
		{
			get
			{
				return this.dataSourcesField;
			}
			set
			{
				this.dataSourcesField = value;
			}
		}
        
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string PackageName
		{
			get
			{
				return this.packageNameField;
			}
			set
			{
				this.packageNameField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual AfterJobActionEnum OnSuccessAction
		{
			get
			{
				return this.onSuccessActionField;
			}
			set
			{
				this.onSuccessActionField = value;
			}
		}
        
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual AfterJobActionEnum OnFailAction
		{
			get
			{
				return this.onFailActionField;
			}
			set
			{
				this.onFailActionField = value;
			}
		}
	}
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class RunETLPackage : RunETLPackageGenerated
    {
        public TreeNode GetTreeNode()
        {
            TreeNode ret = CreateTreeNode("RunETLPackage - " + PackageName, "Table", null);
            ret.Tag = this;
            ret.Nodes.Add(GetDataSourcesTreeNode());
            ret.Nodes.Add(CreateTreeNode(OnFailAction.ToString(), "OnFailAction"));
            ret.Nodes.Add(CreateTreeNode(OnSuccessAction.ToString(), "OnSuccessAction"));
            return ret;
        }
        private TreeNode GetDataSourcesTreeNode()
        {
            TreeNode nDataSources = CreateTreeNode("DataSources", "DataSource", null);
            foreach(DataSource ds in DataSources ?? new List<DataSource>())
            {
                nDataSources.Nodes.Add(CreateTreeNode(ds.Name, "DataSource", null));
            }
            return nDataSources;
        }
    }
}
