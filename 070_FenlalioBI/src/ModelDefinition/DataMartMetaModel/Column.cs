using System.Windows.Forms;
using Fenlalio.BI.Helpers;

namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel {
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class Column : ColumnGenerated {
        [System.Xml.Serialization.XmlIgnore]
        public string FillWithColumn
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.FillsWithColumn))
                    return Name;
                else
                    return FillsWithColumn;
            }
            set
            {
                FillsWithColumn = value;
            }
        }

        public TreeNode GetTreeNode()
        {
            TreeNode node = null;
            string type = this.ColumnType + (string.IsNullOrWhiteSpace(this.ColumnTypeParam) ? "" : $"({this.ColumnTypeParam})");
            if (!string.IsNullOrWhiteSpace(this.DimensionTable) || !string.IsNullOrWhiteSpace(this.FactTable) || PrimaryKey)
            {
                if (PrimaryKey)
                    node = SubFormHelper.CreateTreeNode($"{Name} ({type}, {(Nullable ? "null" : "not null")})", "primaryKey");
                else
                    node = SubFormHelper.CreateTreeNode($"{Name} ({type}, {(Nullable ? "null" : "not null")})", "foreignKey");
            }
            else
                node = SubFormHelper.CreateTreeNode($"{Name} ({type}, {(Nullable ? "null" : "not null")})", "Field");

            if (!string.IsNullOrWhiteSpace(this.DimensionTable))
                node.ToolTipText = this.DimensionTable;
            if (!string.IsNullOrWhiteSpace(this.FactTable))
                node.ToolTipText = this.FactTable;
            if (PrimaryKey)
                node.ToolTipText = "PrimaryKey";

            node.Tag = this;
            return node;
        }
    }
}
