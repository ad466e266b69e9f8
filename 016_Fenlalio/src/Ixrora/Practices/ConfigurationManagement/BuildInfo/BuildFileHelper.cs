using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Ixrora.Practices.ConfigurationManagement.BuildInfo {
  /// <summary>
  /// Reads a build file, the list of the builds made so far:
  /// &lt;Builds&gt;&lt;Build Number SourceVersion Date&gt;&lt;AdditionalInfo Name Value/&gt;
  /// &lt;Changelog&gt;..&lt;/Changelog&gt;&lt;/Build&gt;&lt;/Builds&gt;; an empty file holds no build.
  /// UpdateFile adds the next build (the highest number read plus one) with the source version,
  /// date, additional info and change log given.
  /// </summary>
  public class BuildFileHelper {
    private readonly string filePath;
    private readonly string sourceVersion;
    private readonly string date;
    private readonly XDocument document;

    public BuildFileHelper(string filePath, string sourceVersion, string date) {
      this.filePath = filePath;
      this.sourceVersion = sourceVersion;
      this.date = date;
      AdditionalInfo = new List<AdditionalInfo>();

      document = new FileInfo(filePath).Length == 0 ? new XDocument(new XElement("Builds")) : XDocument.Load(filePath);
      List<XElement> builds = document.Root.Elements("Build").ToList();
      BuildsCount = builds.Count;
      NextBuildNumber = builds.Select(b => (int)b.Attribute("Number")).DefaultIfEmpty(0).Max() + 1;
    }

    public List<AdditionalInfo> AdditionalInfo { get; set; }

    public string TextLog { get; set; }

    /// <summary>
    /// The number of builds read from the file.
    /// </summary>
    public int BuildsCount { get; private set; }

    public int NextBuildNumber { get; private set; }

    public void UpdateFile() {
      XElement build = new XElement("Build",
        new XAttribute("Number", NextBuildNumber),
        new XAttribute("SourceVersion", sourceVersion),
        new XAttribute("Date", date ?? string.Empty));
      foreach (AdditionalInfo info in AdditionalInfo) {
        build.Add(new XElement("AdditionalInfo", new XAttribute("Name", info.InfoName), new XAttribute("Value", info.InfoValue ?? string.Empty)));
      }
      if (!string.IsNullOrEmpty(TextLog)) {
        build.Add(new XElement("Changelog", TextLog));
      }
      document.Root.Add(build);
      document.Save(filePath);
    }
  }
}
