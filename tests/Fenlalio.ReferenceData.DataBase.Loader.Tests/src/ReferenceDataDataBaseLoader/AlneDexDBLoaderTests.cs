// The ReferenceData database loader (047) as its Main runs it: new AlneDexDBLoader(), Execute, Dispose,
// against dbo.ReferenceDataVersion and dbo.CategoryTypeRefData (database/22_referencedata_loader.sql).
// The sets imported with bcp and the VORCAT category record are seeded here as an earlier run leaves
// them, so the run reaches only the version rows (AlneDexDBLoaderCleanRunTests runs on a clean database).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using NUnit.Framework;

namespace Fenlalio.ReferenceData.DataBase.Loader.Tests
{
    /// <summary>
    /// Every test starts from the seed below, and all tests share the one database named by the
    /// FenlalioReferenceData connection string, so rows of the loader's sets from any earlier run
    /// are removed first.
    /// </summary>
    [TestFixture]
    public class AlneDexDBLoaderTests
    {
        /// <summary>
        /// These five sets get a seeded version row, so the loader finds them already versioned.
        /// Versions expects them first, each with Norm "seeded" and an empty category code.
        /// </summary>
        private static readonly string[] BcpSets = { "TimeZoneRefData", "CommercialTermRefData", "LanguageRefData", "CultureRefData", "CurrencyRefData" };
        /// <summary>
        /// SQL IN list of every set the loader versions. It limits both the cleanup DELETE and the
        /// Versions query, so a set added here must also appear in the expected list of the test.
        /// </summary>
        private const string LoaderSets = "('LocationRefData','TimeZoneRefData','CommercialTermRefData','LanguageRefData','IndustrialClassificationRefData',"
            + "'CultureRefData','CurrencyRefData','RestApiData','RestMobileData','CategoryRefData')";

        [SetUp]
        public void SeedWhatNeedsSqlServer()
        {
            // Deleting before inserting means a rerun leaves no duplicate rows, and the seeded
            // rows are written before anything the loader adds.
            Run("DELETE FROM dbo.ReferenceDataVersion WHERE \"ReferenceDataName\" IN " + LoaderSets);
            Run("DELETE FROM dbo.CategoryTypeRefData WHERE \"Code\" = 'VORCAT'");
            foreach (string set in BcpSets)
                Run("INSERT INTO dbo.ReferenceDataVersion (\"VersionNumber\", \"ReferenceDataName\", \"Version\", \"Norm\") VALUES (1, '" + set + "', '1', 'seeded')");
            // CategoryRefData's row is expected with VORCAT as both its Norm and its
            // CategoryTypeCode, so this record must exist before the loader runs.
            Run("INSERT INTO dbo.CategoryTypeRefData (\"Code\", \"Name\", \"IsActive\", \"DefaultLanguage\") VALUES ('VORCAT', 'VORCAT', true, 'en')");
        }

        // Static and evolutive data both run (App.config); each missing set gets its version row once.
        [Test]
        public void SavesEachMissingVersionOnce()
        {
            // The using block ends in Dispose, which keeps the New, Execute, Dispose order of the
            // loader's Main.
            using (var loader = new AlneDexDBLoader())
                loader.Execute();

            // CollectionAssert.AreEqual compares position by position against rows ordered by Id,
            // so the seeded sets come first, followed by the loader's rows in the order it writes
            // them.
            var expected = new List<string>();
            foreach (string set in BcpSets) expected.Add(set + "/seeded/");
            expected.AddRange(new[] { "LocationRefData/VRT-GEO/", "IndustrialClassificationRefData/CIIU/", "RestApiData/RESTAPI/",
                "RestMobileData/REST-MOBILE-CONFIG/", "CategoryRefData/VORCAT/VORCAT" });
            CollectionAssert.AreEqual(expected, Versions());
        }

        private static List<string> Versions()
        {
            var rows = new List<string>();
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                // Each row becomes Name/Norm/Code. In PostgreSQL, || with a null yields null, so
                // coalesce turns a missing code into an empty string and GetString still gets
                // text, for example "LocationRefData/VRT-GEO/".
                command.CommandText = "SELECT \"ReferenceDataName\" || '/' || \"Norm\" || '/' || coalesce(\"CategoryTypeCode\", '') FROM dbo.ReferenceDataVersion"
                    + " WHERE \"ReferenceDataName\" IN " + LoaderSets + " ORDER BY \"Id\"";
                using (DbDataReader reader = command.ExecuteReader())
                    while (reader.Read()) rows.Add(reader.GetString(0));
            }
            return rows;
        }

        /// <summary>
        /// Each statement gets its own connection, opened and disposed here, with no transaction
        /// spanning several calls.
        /// </summary>
        private static void Run(string sql)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The provider comes from the connection string's ProviderName through
        /// DbProviderFactories, so it must be registered in the configuration. The caller owns the
        /// opened connection and must dispose it.
        /// </summary>
        private static DbConnection Open()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["FenlalioReferenceData"];
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            connection.Open();
            return connection;
        }
    }
}
