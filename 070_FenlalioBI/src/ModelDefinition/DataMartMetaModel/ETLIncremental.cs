using System.Windows.Forms;
using Fenlalio.BI.Helpers;

namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel {
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class ETLIncremental : ETLIncrementalGenerated {
        public void GetETLItems(TreeNodeCollection steps)
        {
            if (this.ForDimensionTables != null)
            {
                TreeNode dimensionTablesNode = SubFormHelper.CreateTreeNode("DimensionTables", "DimensionTable");
                steps.Add(dimensionTablesNode);
                foreach (DimensionTable d in this.ForDimensionTables)
                    dimensionTablesNode.Nodes.Add(d.GetTreeNode());
            }

            if (this.ForFactTables != null)
            {
                TreeNode factTablesNode = SubFormHelper.CreateTreeNode("FactTables", "FactTable");
                steps.Add(factTablesNode);
                foreach (FactTable d in this.ForFactTables)
                    factTablesNode.Nodes.Add(d.GetTreeNode());
            }
           
        }
    }

}
