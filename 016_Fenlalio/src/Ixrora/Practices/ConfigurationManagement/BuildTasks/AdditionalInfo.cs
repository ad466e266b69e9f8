using NAnt.Core;
using NAnt.Core.Attributes;

namespace Ixrora.Practices.ConfigurationManagement.BuildTasks {
  /// <summary>
  /// One &lt;AdditionalInfo name=".." value=".."/&gt; element of the UpdateBuildFile task, kept with
  /// the new build.
  /// </summary>
  [ElementName("AdditionalInfo")]
  public class AdditionalInfo : Element {
    [TaskAttribute("name", Required = true)]
    [StringValidator(AllowEmpty = false)]
    public string InfoName { get; set; }

    [TaskAttribute("value", Required = true)]
    public string InfoValue { get; set; }
  }
}
