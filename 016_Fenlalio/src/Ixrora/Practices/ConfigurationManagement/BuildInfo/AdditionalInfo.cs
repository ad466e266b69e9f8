namespace Ixrora.Practices.ConfigurationManagement.BuildInfo {
  /// <summary>
  /// A named value kept with one build of a build file.
  /// </summary>
  public class AdditionalInfo {
    public string InfoName { get; set; }

    public string InfoValue { get; set; }
  }
}
