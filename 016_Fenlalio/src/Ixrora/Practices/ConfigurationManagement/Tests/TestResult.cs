/*
 * Records the outcome of one run of a test file, with its state, timing and results file; several
 * properties are XML attributes, while the times and the test file, which have no attribute
 * markers, are written as elements.
 */
using System;
using NAnt.Core.Attributes;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public class TestResult {
    [XmlAttribute("state")]
    [TaskAttribute("state", Required = true)]
    public TestStateEnum State {
      get;
      set;
    }

    public DateTime? LastRun {
      get;
      set;
    }

    public DateTime? StartTime {
      get;
      set;
    }


    public DateTime? EndTime {
      get;
      set;
    }

    /// <summary>
    /// TestResultCollection.Serialize fills this in as the milliseconds between start and end.
    /// </summary>
    public double? RunTime {
      get;
      set;
    }

    [XmlAttribute("resultsFile")]
    public string ResultsFile {
      get;
      set;
    }

    [BuildElement("TestFile", Required = true)]
    public TestFile TestFile {
      get;
      set;
    }

    [XmlAttribute("testRunNumber")]
    public int TestRunNumber {
      get;
      set;
    }

  }
}
