// The ReferenceData database loader (047) started as the README says, on a clean database: its own
// bin/Debug Fenlalio.ReferenceData.DataBase.Loader.exe under mono, with stubs/bcp on PATH, importing the
// data files 047 ships in BCP_files (database/22_referencedata_sets.sql holds their tables).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Threading;
using NUnit.Framework;

namespace Fenlalio.ReferenceData.DataBase.Loader.Tests
{
    [TestFixture]
    public class AlneDexDBLoaderCleanRunTests
    {
        /// <summary>
        /// Each set has a table dbo.&lt;set&gt; and a quoted dbo."&lt;set&gt;_Resources" table, and
        /// the cleanup and the counts both walk this list.
        /// </summary>
        private static readonly string[] Sets = { "TimeZoneRefData", "CommercialTermRefData", "LanguageRefData", "CultureRefData", "CurrencyRefData" };

        /// <summary>
        /// Runs before each test: it empties the versions, the category type tables and both tables
        /// of every set, so the loader always starts on an empty database.
        /// </summary>
        [SetUp]
        public void CleanDatabase()
        {
            Run("DELETE FROM dbo.ReferenceDataVersion");
            Run("DELETE FROM dbo.CategoryTypeRefData");
            Run("DELETE FROM dbo.\"CategoryTypeRefData_Resources\"");
            foreach (string set in Sets)
            {
                Run("DELETE FROM dbo." + set);
                Run("DELETE FROM dbo.\"" + set + "_Resources\"");
            }
        }

        // Rows of each set table and of its _Resources table, as SetCounts gives them.
        private const string Loaded = "TimeZoneRefData:4/8 CommercialTermRefData:4/8 LanguageRefData:4/8 CultureRefData:4/8 CurrencyRefData:4/8";

        // The sets' rows come from bcp processes that the loader waits for: counted once they are in.
        [Test]
        public void LoadsVersionsVorcatAndTheSetsOnceOnly()
        {
            // The loop polls every 500 ms up to 120 times, about a minute, and the assertion after
            // it reports whatever counts were reached last.
            RunLoader();
            for (int i = 0; i < 120 && Query(SetCounts()) != Loaded; i++)
                Thread.Sleep(500);

            Assert.AreEqual(Loaded, Query(SetCounts()));
            // The first run writes ten version rows.
            Assert.AreEqual("10", Query("SELECT count(*) FROM dbo.ReferenceDataVersion"));
            // string_agg orders the translations by language and skips the row with an empty
            // language, so all four translations of the category type are compared as one string.
            Assert.AreEqual("cs=VORCAT Třídění systém; en=VORCAT Classification System; es=Sistema de Calificaciones VORCAT; pt=Sistema de classificação VORCAT",
                Query("SELECT string_agg(\"ColumnLanguage\" || '=' || \"ColumnValue\", '; ' ORDER BY \"ColumnLanguage\") FROM dbo.\"CategoryTypeRefData_Resources\""
                    + " WHERE \"InstanceCode\" = 'VORCAT' AND \"ColumnName\" = 'HtmlCode' AND \"ColumnLanguage\" <> ''"));

            // A second run on the loaded database must change nothing. The 5-second sleep gives
            // late bcp writes time to show up before the counts are checked again.
            RunLoader();
            Thread.Sleep(5000);
            Assert.AreEqual(Loaded, Query(SetCounts()));
            Assert.AreEqual("10", Query("SELECT count(*) FROM dbo.ReferenceDataVersion"));
        }

        /// <summary>
        /// Builds one SELECT that concatenates, for each set, "name:", the table count, "/" and the
        /// _Resources count, separated by spaces, which gives text in the same format as Loaded,
        /// for example "TimeZoneRefData:4/8 ...".
        /// </summary>
        private static string SetCounts()
        {
            var parts = new List<string>();
            foreach (string set in Sets)
                parts.Add("'" + set + ":' || (SELECT count(*) FROM dbo." + set + ") || '/' || (SELECT count(*) FROM dbo.\"" + set + "_Resources\")");
            return "SELECT " + string.Join(" || ' ' || ", parts.ToArray());
        }

        private static void RunLoader()
        {
            // Walks up from the test's base directory until a folder containing "stubs" is found,
            // and that folder is the root for both the stubs and the loader's build output.
            // TrimEnd is needed because BaseDirectory ends with a separator, and GetDirectoryName
            // of "a/b/" is "a/b", so without trimming the first step would not move up. If no
            // ancestor has "stubs", the walk ends in an exception.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            // The exe is started under mono from its own bin/Debug. UseShellExecute must be false
            // for the EnvironmentVariables change below to apply.
            var start = new ProcessStartInfo("mono", "Fenlalio.ReferenceData.DataBase.Loader.exe")
            {
                WorkingDirectory = Path.Combine(root, "047_FenlalioReferenceDataDataBaseLoa", "bin", "Debug"),
                UseShellExecute = false
            };
            // Prepending stubs/bcp to PATH makes the loader's bcp calls reach the stub before any
            // installed bcp.
            start.EnvironmentVariables["PATH"] = Path.Combine(root, "stubs", "bcp") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            using (Process loader = Process.Start(start))
            {
                // The loader has up to 120000 ms, two minutes, to exit, and must exit with code 0.
                Assert.IsTrue(loader.WaitForExit(120000), "the loader did not end");
                Assert.AreEqual(0, loader.ExitCode);
            }
        }

        /// <summary>
        /// Returns the scalar as text, so counts compare as strings such as "10". Convert.ToString
        /// turns null or DBNull into an empty string.
        /// </summary>
        private static string Query(string sql)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                return Convert.ToString(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// For statements without a result. Like Query, it opens and disposes a connection of its
        /// own.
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
        /// Opens a new connection on every call from the configured connection string; the caller
        /// owns it and disposes it.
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
