using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using Fenlalio.BI.Helpers;

namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class TargetTables : TargetTablesGenerated
    {
        public void GetTargetTables(System.Windows.Forms.TreeNodeCollection steps)
        {
            if (DimensionTables != null)
            {
                TreeNode dimensionTable = SubFormHelper.CreateTreeNode("DimensionTables", "DimensionTable");

                steps.Add(dimensionTable);
                
                foreach (DimensionTable table in DimensionTables)
                {
                    dimensionTable.Nodes.Add(table.GetTreeNode());
                }
            }

            if (FactTables != null)
            {
                TreeNode factTable = SubFormHelper.CreateTreeNode("FactTables", "FactTable");

                steps.Add(factTable);

                foreach (FactTable table in FactTables)
                {
                    factTable.Nodes.Add(table.GetTreeNode());
                }
            }
        }
    }
}
