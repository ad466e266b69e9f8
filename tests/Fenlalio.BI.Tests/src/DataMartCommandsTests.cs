// The update and delete commands DataMartBuilder puts in a data mart's load packages for a table
// data flow (SQLHelper.CreateUpdateCommand / CreateDeleteCommand), built from the table's columns.
// Positional (?) parameters: the SET values first, then the WHERE keys.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Fenlalio.BI.DataMartSection;
using Fenlalio.BI.Helpers;
using Fenlalio.BI.ModelDefinition.DataMartMetaModel;
using NUnit.Framework;

namespace Fenlalio.BI.Tests
{
    [TestFixture]
    public class DataMartCommandsTests
    {
        private static List<Column> Columns()
        {
            return new List<Column>
            {
                new Column { Name = "Code", PrimaryKey = true },
                new Column { Name = "Line", CompoundedLineIdentifier = true },
                new Column { Name = "Name" },
                // A non-key column with a condition is updated and also filters the rows.
                new Column { Name = "State", Where = new Where { Condition = new Condition { Operation = OperationType.NotEqual, Value = "Closed" } } },
            };
        }

        private static string OneLine(string sql)
        {
            return Regex.Replace(sql, @"\s+", " ").Trim();
        }

        [Test]
        public void UpdateSetsTheValueAndAuditColumnsOfTheRowsMatchingItsKeys()
        {
            var audit = new Dictionary<string, PackageHelper.AuditField>
            {
                { "AdtEditedByPackage", PackageHelper.AuditField.PackageName },
                { "AdtEditedAt", PackageHelper.AuditField.ExecutionStartTime },
            };

            string sql = SQLHelper.CreateUpdateCommand("dbo", "DimCompany", Columns(), audit);

            Assert.AreEqual("Update [dbo].[DimCompany] SET [Name] = ? , [State] = ? , [AdtEditedByPackage] = ? , [AdtEditedAt] = ? , [AdtSourceDatabaseName] = ? "
                + "WHERE [Code] = ? AND [Line] = ? AND State != 'Closed'", OneLine(sql));
        }

        [Test]
        public void DeleteMatchesOnTheKeyColumnsOnly()
        {
            string sql = new SQLHelper(null, new EnvironmentConfig()).CreateDeleteCommand("dbo", "DimCompany", Columns());

            Assert.AreEqual("DELETE [dbo].[DimCompany] WHERE [Code] = ? AND [Line] = ?", OneLine(sql));
        }
    }
}
