// The data injector's steps as its console menu runs them once the operator answers "Execute"
// (option 1) and types the dates: export a report from the BI data mart, integrate the report
// files into DBFenlalio, update the integration-errors workbook. Both databases are SQL Server,
// which is not here (the workbook step stops before it, at the Aspose licence, which is not here
// either); each step writes the error to the console log and leaves the files as they were. The
// steps work in a folder of their own (the settings name folders below it).
using System;
using System.IO;
using Fenlalio.BI.VellaRia;
using Fenlalio.BI.VellaRia.Common;
using NUnit.Framework;

namespace Fenlalio.BI.VellaRia.Tests
{
    [TestFixture]
    public class DataInjectorTests
    {
        private string _previousDirectory;
        private string _workDirectory;
        private StringWriter _console;

        [SetUp]
        public void WorkInAFolderOfItsOwn()
        {
            _previousDirectory = Environment.CurrentDirectory;
            _workDirectory = Path.Combine(Path.GetTempPath(), "fenlalio-vellaria-" + Path.GetRandomFileName());
            Directory.CreateDirectory(_workDirectory);
            Environment.CurrentDirectory = _workDirectory;
            _console = new StringWriter();
        }

        [TearDown]
        public void Restore()
        {
            Environment.CurrentDirectory = _previousDirectory;
            Directory.Delete(_workDirectory, true);
        }

        // Main's output: the console and the log file, which the program never closes (it ends through
        // Environment.Exit or an error as well); the file holds every line written so far.
        [Test]
        public void TheLogFileHoldsEveryLineWrittenBeforeTheProgramEnds()
        {
            TextWriter tw = new CustomTextWriter(_console, CommonActions.CreateWriterInWorkingDirectory("Base Injector Log"));
            tw.WriteLine("Initialize Injector");
            new GenerateReportsData().CreateProcedureXML(tw, "GetProceduresCreationXMLToBase", new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), 1);

            using (var log = new StreamReader(new FileStream(@"logs/\Base Injector Log.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.AreEqual(_console.ToString(), log.ReadToEnd());
            tw.Close();
        }

        [Test]
        public void ReportExportWithTheDataMartDownWritesTheErrorAndNoReport()
        {
            new GenerateReportsData().CreateProcedureXML(_console, "GetProceduresCreationXMLToBase", new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), 1);

            StringAssert.Contains("Execute SPGetProceduresCreationXMLToBase" + Environment.NewLine + "Error:", _console.ToString());
            Assert.IsFalse(Directory.Exists("reports/ProceduresCreation"), "a report folder was made");
        }

        [Test]
        public void IntegrationWithDBFenlalioDownKeepsTheReportFileForTheNextRun()
        {
            Directory.CreateDirectory("xsl");
            Directory.CreateDirectory("schemas");
            Directory.CreateDirectory("reports/ProceduresCreation");
            File.WriteAllText("xsl/ProceduresCreation.xslt",
                @"<xsl:stylesheet version=""1.0"" xmlns:xsl=""http://www.w3.org/1999/XSL/Transform""><xsl:template match=""/""><xsl:copy-of select=""."" /></xsl:template></xsl:stylesheet>");
            File.WriteAllText("schemas/ProceduresCreation.xsd",
                @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema""><xs:element name=""Procedimento"" type=""xs:anyType"" /></xs:schema>");
            string report = "reports/ProceduresCreation/ProceduresCreation_20240131.xml";
            File.WriteAllText(report, "<Procedimentos><Procedimento><RequestID>R1</RequestID><EntidadeAdjudicante><Nif>500100200</Nif></EntidadeAdjudicante></Procedimento></Procedimentos>");

            new IntegrateXMLData().ProcessCreateProceduresToDBFenlalio(_console, 1);

            // The file is recorded in DBFenlalio before its entries are transformed and validated.
            StringAssert.Contains("Create DirectAdjustments Begin" + Environment.NewLine + "Error:", _console.ToString());
            Assert.IsTrue(File.Exists(report), "the report file was moved");
            Assert.IsFalse(Directory.Exists("reports-history"), "the report file was archived");
        }

        [Test]
        public void WorkbookUpdateThatFailsLeavesTheWorkbookAsItWas()
        {
            Directory.CreateDirectory("reports");
            File.WriteAllText("reports/IntegrationRestricted.xlsx", "workbook");

            new ExcelData().updateExcelData(_console, ExcelData.RequestType.Restricted, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), 1);

            StringAssert.Contains("Error:", _console.ToString());
            Assert.AreEqual("workbook", File.ReadAllText("reports/IntegrationRestricted.xlsx"));
        }
    }
}
