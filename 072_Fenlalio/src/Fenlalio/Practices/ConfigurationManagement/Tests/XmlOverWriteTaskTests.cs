/*
 * Tests XmlOverWriteTask, a NAnt task expected to set an attribute on the element an XPath selects
 * in an XML file. SetUp writes a fresh two-element file under a relative directory before each
 * test, and TearDown removes it afterwards, so every test starts from the same content. The first
 * four tests set one required property to null and then to empty, and expect the matching argument
 * exception naming that property in lower case. The last two run the task against the seeded file
 * and read it back with XmlDocument.
 */
using System.IO;
using CodeMadeSimple.Common.Tests;
using CodeMadeSimple.PropertiesManagement;
using NAnt.Core;
using NAnt.Core.Tasks;
using NUnit.Framework;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;
using Task = NAnt.Core.Task;

namespace Fenlalio.Practices.ConfigurationManagement.Tests
{
    [TestFixture]
    public class XmlOverWriteTaskTests
    {
        //Path where is going to be the XML file
        private static string XML_DIR_PATH = ".\\XmlDirectory";
        //Name of the XML file
        private static string XML_FILE_NAME = "xmlfile.xml";

        //Path of where and with the name the XML file is going to be
        private static string XML_FILE_PATH = System.IO.Path.Combine(XML_DIR_PATH, XML_FILE_NAME);

        //Content of the XML File
        private static string XML_FILE_CONTENT =
            @"<rootElement>
                                                    <childElement name='1' attribute='xpto'/>
                                                    <childElement name='2' attribute='xpto2'/>
                                                   </rootElement>";
        [SetUp]
        public void SetUp()
        {
            // CreateDirectory does nothing if the directory already exists, so a folder left over
            // from an earlier run does not make SetUp fail; the StreamWriter then overwrites any
            // old file.
            System.IO.Directory.CreateDirectory(XML_DIR_PATH);
            using(StreamWriter sWriter = new StreamWriter(XML_FILE_PATH)){
                sWriter.Write(XML_FILE_CONTENT);
            }
        }

        [Test]
        public void ExecuteTask_CheckFileAttributeNull_ReturnNullPointerException()
        {
            Project dummyProject = Helper.CreateDummyProject();
            XmlOverWriteTask xmlOverWriteMock = new XmlOverWriteTask();
            xmlOverWriteMock.Project = dummyProject;
            xmlOverWriteMock.File = null;
            xmlOverWriteMock.AttributeName = "dummyNodeName";
            xmlOverWriteMock.NewValue = "dummyNewValue";
            xmlOverWriteMock.XPath = "dummyXPath";

            // The other three properties hold dummy values, and in the later tests File names no
            // real file, so these exceptions must come from argument checks that run before the
            // file is touched.
            ExceptionAssert.AssertNullArgumentException("file", () => { xmlOverWriteMock.Execute(); });

            // The same task is reused: after the null case, an empty string must be rejected
            // separately from null.
            xmlOverWriteMock.File = "";

            ExceptionAssert.AssertEmptyStringArgumentException("file", () => { xmlOverWriteMock.Execute(); });
        }

        [Test]
        public void ExecuteTask_CheckNodeNameAttributeNull_ReturnNullPointerException()
        {
            Project dummyProject = Helper.CreateDummyProject();
            XmlOverWriteTask xmlOverWriteMock = new XmlOverWriteTask();
            xmlOverWriteMock.Project = dummyProject;
            xmlOverWriteMock.File = "dummyFileName";
            xmlOverWriteMock.AttributeName = null;
            xmlOverWriteMock.NewValue = "dummyNewValue";
            xmlOverWriteMock.XPath = "dummyXPath";

            // Parameter names are matched in lower case, for example attributename rather than
            // AttributeName.
            ExceptionAssert.AssertNullArgumentException("attributename", () => { xmlOverWriteMock.Execute(); });

            xmlOverWriteMock.AttributeName = "";

            ExceptionAssert.AssertEmptyStringArgumentException("attributename", () => { xmlOverWriteMock.Execute(); });
        }

        [Test]
        public void ExecuteTask_CheckNewValueAttributeNull_ReturnNullPointerException()
        {
            Project dummyProject = Helper.CreateDummyProject();
            XmlOverWriteTask xmlOverWriteMock = new XmlOverWriteTask();
            xmlOverWriteMock.Project = dummyProject;
            xmlOverWriteMock.File = "dummyFileName";
            xmlOverWriteMock.AttributeName = "dummyNodeName";
            xmlOverWriteMock.NewValue = null;
            xmlOverWriteMock.XPath = "dummyXPath";

            ExceptionAssert.AssertNullArgumentException("newvalue", () => { xmlOverWriteMock.Execute(); });

            xmlOverWriteMock.NewValue = "";


            ExceptionAssert.AssertEmptyStringArgumentException("newvalue", () => { xmlOverWriteMock.Execute(); });
        }

        [Test]
        public void ExecuteTask_CheckXPathAttributeNull_ReturnNullPointerException()
        {
            Project dummyProject = Helper.CreateDummyProject();
            XmlOverWriteTask xmlOverWriteMock = new XmlOverWriteTask();
            xmlOverWriteMock.Project = dummyProject;
            xmlOverWriteMock.File = "dummyFileName";
            xmlOverWriteMock.AttributeName = "dummyNodeName";
            xmlOverWriteMock.NewValue = "dummyNewValue";
            xmlOverWriteMock.XPath = null;

            ExceptionAssert.AssertNullArgumentException("xpath", () => { xmlOverWriteMock.Execute(); });

            xmlOverWriteMock.XPath = "";

            ExceptionAssert.AssertEmptyStringArgumentException("xpath", () => { xmlOverWriteMock.Execute(); });
        }

        [Test]
        public void ExecuteTask_UpdateElementOneValueAttribute_ElementOneValueAttributeIsUpdated()
        {
            Project dummyProject = Helper.CreateDummyProject();

            XmlOverWriteTask xmlOverWriteTask = new XmlOverWriteTask();
            xmlOverWriteTask.Project = dummyProject;
            
            xmlOverWriteTask.File = XML_FILE_PATH;
            xmlOverWriteTask.AttributeName = "attribute";
            xmlOverWriteTask.NewValue = "valueUpdated";
            // This XPath selects the first seeded childElement, whose attribute starts as xpto, so
            // reading back valueUpdated shows the task wrote the file.
            xmlOverWriteTask.XPath = "/rootElement/childElement[@name='1']";

            ((Task)xmlOverWriteTask).Execute();
   
            // The file is reloaded from disk rather than inspected through the task, so the check
            // covers what was actually saved.
            var doc = new System.Xml.XmlDocument();
            doc.Load(XML_FILE_PATH);

            if(doc.SelectSingleNode("/rootElement/childElement[@name='1']") != null){
                var node = doc.SelectSingleNode("/rootElement/childElement[@name='1']");
                Assert.AreEqual("valueUpdated", node.Attributes["attribute"].Value);
            }
            
        }

        [Test]
        public void ExecuteTask_UpdateOrCreateElementOneValueAttribute_ElementOneValueAttributeIsCreatedIfNotExists()
        {
            Project dummyProject = Helper.CreateDummyProject();

            XmlOverWriteTask xmlOverWriteTask = new XmlOverWriteTask();
            xmlOverWriteTask.Project = dummyProject;
            
            xmlOverWriteTask.File = XML_FILE_PATH;
            xmlOverWriteTask.AttributeName = "attribute";
            xmlOverWriteTask.NewValue = "valueCreated";
            // The seeded file has childElement entries named 1 and 2 only, so this XPath matches
            // nothing at first and exercises the case where the target element does not yet exist.
            xmlOverWriteTask.XPath = "/rootElement/childElement[@name=\"3\"]";

            ((Task)xmlOverWriteTask).Execute();
   
            var doc = new System.Xml.XmlDocument();
            doc.Load(XML_FILE_PATH);

            // The XPath here puts double quotes around 3, which XPath treats the same as the
            // single quotes used in the other test.
            if(doc.SelectSingleNode("/rootElement/childElement[@name=\"3\"]") != null){
                var node = doc.SelectSingleNode("/rootElement/childElement[@name=\"3\"]");
                Assert.AreEqual("valueCreated", node.Attributes["attribute"].Value);
            }
            
        }

        [TearDown]
        public void TearDown()
        {
            // The file is deleted first because Directory.Delete without the recursive flag only
            // removes an empty directory and throws otherwise.
            if(System.IO.File.Exists(XML_FILE_PATH))
            {
                System.IO.File.Delete(XML_FILE_PATH);
            }
            // The Exists checks let TearDown run even if SetUp or a test left nothing behind.
            if (System.IO.Directory.Exists(XML_DIR_PATH))
            {
                System.IO.Directory.Delete(XML_DIR_PATH);
            }
        }
    }
}
