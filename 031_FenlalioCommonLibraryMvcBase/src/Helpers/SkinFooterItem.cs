/*
 * Holds one skin footer entry, with its name and link per language, and decides whether the entry
 * is hidden for the current user.
 */
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
  public class SkinFooterItem
  {
    public MultiLanguageDataContractValueCollection<string> Name { get; set; }
    public MultiLanguageDataContractValueCollection<string> URL { get; set; }
    public long Id { get; set; }
    public FooterItemType? FooterItemType;

    public bool ShouldHide()
    {
      // Hides only LogMeIn entries, and only when the current user's code equals the
      // SystemUserCode app setting. A null FooterItemType never hides.
      return this.FooterItemType == Fenlalio.CommonLibrary.MvcLib.FooterItemType.LogMeIn && UserContext.CurrentUserContext.UserCode == ConfigurationManager.AppSettings["SystemUserCode"];
    }
  }
}
