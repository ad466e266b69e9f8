namespace Fenlalio.BI.ModelDefinition.JobMetaModel
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Fenlalio.BI.Helpers;
    using static Fenlalio.BI.Helpers.SubFormHelper;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class ProcessOLAPDatabaseGenerated
	{
        
		private List<ProcessTask> processTaskField;
        
		private string cubeAnalysisNameField;
        
		private ProcessingOptionEnum processingTypeField;
        
		private bool processingTypeFieldSpecified;
        
		private bool processEntireDatabaseField;
        
		private AfterJobActionEnum onSuccessActionField;
        
		private AfterJobActionEnum onFailActionField;
        
		public ProcessOLAPDatabaseGenerated()
		{
            processEntireDatabaseField = false;
        }

		[System.Xml.Serialization.XmlElementAttribute("ProcessTask")]
		public virtual List<ProcessTask> ProcessTask
		{
			get
			{
				return this.processTaskField;
			}
			set
			{
				this.processTaskField = value;
			}
		}
        
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string CubeAnalysisName
		{
			get
			{
				return this.cubeAnalysisNameField;
			}
			set
			{
				this.cubeAnalysisNameField = value;
			}
		}
        
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual ProcessingOptionEnum ProcessingType
		{
			get
			{
				return this.processingTypeField;
			}
			set
			{
				this.processingTypeField = value;
			}
		}
        
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public virtual bool ProcessingTypeSpecified
		{
			get
			{
				return this.processingTypeFieldSpecified;
			}
			set
			{
				this.processingTypeFieldSpecified = value;
			}
		}
        
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public virtual bool ProcessEntireDatabase
		{
			get
			{
				return this.processEntireDatabaseField;
			}
			set
			{
				this.processEntireDatabaseField = value;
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
    public class ProcessOLAPDatabase : ProcessOLAPDatabaseGenerated
    {
        public TreeNode GetTreeNode()
        {
            TreeNode ret = new TreeNode("ProcessOLAPDatabase - " + CubeAnalysisName);
            ret.Tag = this;
            ret.SelectedImageKey = "Database";
            ret.ImageKey = "Database";
            if (ProcessEntireDatabase)
            {
                ret.Nodes.Add(CreateTreeNode(ProcessingType.ToString(), "ProcessingType"));
            }
            else
            {
                foreach (ProcessTask pt in ProcessTask)
                    ret.Nodes.Add(pt.GetProcessTaskNode());
            }

            ret.Nodes.Add(CreateTreeNode(OnFailAction.ToString(), "OnFailAction"));
            ret.Nodes.Add(CreateTreeNode(OnSuccessAction.ToString(), "OnSuccessAction"));
            return ret;
        }
    }
}
