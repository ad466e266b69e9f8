using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.SqlServer.Dts.Runtime;
using Fenlalio.BI.Helpers;
using System.Linq;

namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable = false)]
    public class DataMart : DataMartGenerated
    {
        public void GetSourceTables(System.Windows.Forms.TreeNodeCollection steps)
        {
            Dictionary<string, TreeNode> dictDS = new Dictionary<string, TreeNode>();

            if (SourceTables != null)
            {
                TreeNode treeDS;

                foreach (Table table in SourceTables)
                {
                    if (!dictDS.ContainsKey(table.DataSourceName))
                    {
                        treeDS = SubFormHelper.CreateTreeNode(table.DataSourceName, "DataSource");
                        dictDS.Add(table.DataSourceName, treeDS);
                        steps.Add(treeDS);
                    }

                    dictDS[table.DataSourceName].Nodes.Add(table.GetTreeNode(null));
                }
            }
        }
        
        public void GetDataSources(DataGridView grid, EnvironmentConfig environment)
        {
            int index;
            object[] newRow;
            
            foreach (DataSourceElement item in environment.DataSourcesConfiguration)
            {
                index = grid.Rows.Count;
                newRow = new object[] { item.Name, false, false };

                grid.Rows.Add(newRow);

                if (DataSources != null)
                {
                    DataSource current = DataSources.FirstOrDefault(inList => inList.Name == item.Name);

                    if (current != null)
                    {
                        grid.Rows[index].Cells[2].Value = true;
                        grid.Rows[index].Cells[1].Value = current.DestinationDataSource == true;
                        grid.Rows[index].Tag = current;
                    }
                }

                if (grid.Rows[index].Tag == null)
                {
                    grid.Rows[index].Tag = new DataSource()
                    {
                        Name = item.Name, DestinationDataSource = false
                    };
                }
            }
        }

        public override string ToString()
        {
            return "DataMart: " + Name;
        }
    }
}
