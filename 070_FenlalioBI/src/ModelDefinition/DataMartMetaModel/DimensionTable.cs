using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using Fenlalio.BI.Helpers;

namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class DimensionTable : DimensionTableGenerated
    {
        public TreeNode GetTreeNode()
        {
            TreeNode node = null;

            switch (DevelopmentStatus)
            {
                case DevelopmentStatus.InDevelopment:
                    
                    node = SubFormHelper.CreateTreeNode(string.Format("{0}", string.IsNullOrWhiteSpace(Name) ? DimensionTableName : Name), "DimensionTableDevelopment");

                    break;
                case DevelopmentStatus.InTesting:

                    node = SubFormHelper.CreateTreeNode(string.Format("{0}", string.IsNullOrWhiteSpace(Name) ? DimensionTableName : Name), "DimensionTableTesting");

                    break;
                case DevelopmentStatus.NeedsRevision:

                    node = SubFormHelper.CreateTreeNode(string.Format("{0}", string.IsNullOrWhiteSpace(Name) ? DimensionTableName : Name), "DimensionTableRevision");

                    break;
                case DevelopmentStatus.Ready:

                    node = SubFormHelper.CreateTreeNode(string.Format("{0}", string.IsNullOrWhiteSpace(Name) ? DimensionTableName : Name), "DimensionTableReady");

                    break;
            }

            node.Tag = this;

            foreach (var column in Column)
            {
                node.Nodes.Add(column.GetTreeNode());
            }

            return node;
        }
    }
}
