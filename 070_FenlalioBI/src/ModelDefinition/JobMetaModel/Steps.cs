namespace Fenlalio.BI.ModelDefinition.JobMetaModel
{
    using System.Windows.Forms;
    using Fenlalio.BI.Helpers;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class Steps : StepsGenerated
	{
        public void GetSteps(TreeNodeCollection steps)
        {
            var node = new TreeNode("Steps");
            steps.Add(node);
            foreach (var runETLPackage in RunETLPackage)
            {
                
                node.Nodes.Add(runETLPackage.GetTreeNode());
            }
            foreach (var processOLAPDatabase in ProcessOLAPDatabase)
            {
                node.Nodes.Add(processOLAPDatabase.GetTreeNode());
            }

        }
    }
}
