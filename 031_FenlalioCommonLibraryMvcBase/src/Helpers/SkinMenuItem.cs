/*
 * Holds one skin menu entry. StandardOptionScreenCode is a public field, not a property.
 */
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
  public class SkinMenuItem
  {
    public MultiLanguageDataContractValueCollection<string> Name { get; set; }
    public MultiLanguageDataContractValueCollection<string> URL { get; set; }
    public long Id { get; set; }
    public string StandardOptionScreenCode;
  }
}
