/*
 * NAnt task container that loads an XML file, selects nodes with an XPath, and for each node sets
 * build properties from the task's own xmlpropertybinding/get children before running its do
 * block. Each get element names an xpath that is evaluated relative to the current node, and a
 * property that receives the value of the matched node; failonempty="true" turns a missing match
 * into a BuildException. A property set for one node keeps its value for later nodes if their
 * xpath finds nothing.
 */
using System.Xml;
using System.Xml.XPath;
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;


namespace Ixrora.Practices.ConfigurationManagement.BuildTasks
{
  [TaskName("xmlForEach")]
  public class XmlForEach : TaskContainer
  {

    private string _xmlFile;
    private string _xPath;
    private TaskContainer _doStuff;

    protected override void ExecuteTask()
    {
      //Load the xml file
      XmlDocument doc = new XmlDocument();
      doc.Load(_xmlFile);

      //select the Nodes via this configured xpath
      XmlNodeList nodeList = doc.SelectNodes(_xPath);

      //Loop through the resulting node list
      foreach (XmlNode currentNode in nodeList)
      {
        //perform the xmlpropertybinding/get functionality for the current node
        foreach (XmlNode selectElement in this.XmlNode.SelectNodes("xmlpropertybinding/get"))
        {
          string failOnEmpty = "";
          if (selectElement.Attributes["failonempty"] != null)
          {
            failOnEmpty = selectElement.Attributes["failonempty"].Value;
          }

          // Only the exact lowercase string true triggers the failure; any other value or a
          // missing attribute lets an empty match be skipped silently.
          if (failOnEmpty == "true" &&
            currentNode.SelectSingleNode(selectElement.Attributes["xpath"].Value) == null)
          {
            throw new BuildException("XPath " + selectElement.Attributes["xpath"].Value +
                " returned no results");
          }

          if (currentNode.SelectSingleNode(selectElement.Attributes["xpath"].Value) != null)
          {
            this.Properties[selectElement.Attributes["property"].Value] =
            currentNode.SelectSingleNode(selectElement.Attributes["xpath"].Value).Value;
          }
        }

        //excute the do element
        _doStuff.Execute();
      }

    }

    [BuildElement("do")]
    public TaskContainer StuffToDo
    {
      get { return _doStuff; }
      set { _doStuff = value; }
    }

    [TaskAttribute("file", Required = true)]
    public string XmlFileName {
      get { return _xmlFile; }
      set { _xmlFile = value; }
    }

    [TaskAttribute("xpath", Required = true)]
    public string XPathQuery {
      get { return _xPath; }
      set { _xPath = value; }
    }
  }
}
