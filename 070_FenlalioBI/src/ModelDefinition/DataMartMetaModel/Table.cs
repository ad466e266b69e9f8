using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using Fenlalio.BI.Helpers;

namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class TableGenerated
    {

        private string schemaField;

        private string nameField;

        private string dataSourceNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Schema
        {
            get
            {
                return this.schemaField;
            }
            set
            {
                this.schemaField = value;
            }
        }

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class Table : TableGenerated
    {
        public TreeNode GetTreeNode(Dictionary<string, string[]> columnInfo)
        {
            TreeNode node = SubFormHelper.CreateTreeNode(string.Format("{0}.{1}", Schema, Name), "FactTable");
            
            node.Tag = this;

            if (columnInfo != null)
            {
                ColumnInfo column;
                string[] values;

                foreach (string key in columnInfo.Keys)
                {
                    column = new ColumnInfo(key);
                    values = columnInfo[key];

                    column.DataType = values[0];
                    column.Precision = values[1];
                    column.Nullable = values[2];
                    column.Collation = values[3];

                    node.Nodes.Add(column.GetTreeNode());
                }
            }
            
            return node;
        }

        public string GetTableAlias()
        {
            string alias = "";
            char letra;

            for (int i = 0; i < Name.Length; i++)
            {
                letra = Name[i];

                if (char.IsUpper(letra))
                {
                    alias += letra;
                }
            }

            return alias;
        }

        public override string ToString()
        {
            return string.Format("[{0}].[{1}]", Schema, Name);
        }
    }
}
