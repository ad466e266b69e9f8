/*
 * Holds one column's metadata and renders it as a Windows Forms tree node, with an audit icon for
 * known audit column names.
 */
using System.Windows.Forms;
using System;
using Fenlalio.BI.Helpers;

namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    public class ColumnInfo
    {
        public string Name { get; set; }
        public string DataType { get; set; }
        public string Collation { get; set; }
        public string Precision { get; set; }
        private string _nullable;

        /// <summary>
        /// The setter stores text, not the flag: "0" becomes "not null" and any other value becomes
        /// "null". A null value throws NullReferenceException.
        /// </summary>
        public string Nullable
        {
            get { return _nullable; }
            set { _nullable = value.Equals("0") ? "not null" : "null"; }
        }

        public string LovCase { get; set; }

        public ColumnInfo(string columnName)
        {
            Name = columnName;
        }

        public TreeNode GetTreeNode()
        {
            string imageKey = "DataBase";

            // Matching is exact and case-sensitive; names not listed keep the "DataBase" image
            // key.
            switch (Name)
            {
                case "AuditLot":
                case "AuditIsVisible":
                case "ClassName":
                case "CreateAuthor":
                case "CreateDate":
                case "CreateSubstitute":
                case "CreateSubstituteRole":
                case "CreateAppName":
                case "CreateTransactionId":
                case "VersionAuthor":
                case "VersionDate":
                case "VersionSubstitute":
                case "VersionSubstituteRole":
                case "VersionAppName":
                case "VersionTransactionId":
                case "VersionNumber":

                    imageKey = "AuditField";
                    break;

            }

            // Example: Name "CreateDate", DataType "datetime", Nullable "null" gives the label
            // "CreateDate (datetime, null)".
            TreeNode node = SubFormHelper.CreateTreeNode(Name + " (" + DataType + ", " + Nullable + ")", imageKey);

            // The Tag links the node back to this ColumnInfo instance.
            node.Tag = this;

            return node;
        }
    }
}
