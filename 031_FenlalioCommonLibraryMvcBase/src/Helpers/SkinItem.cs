using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
  /// <summary>
  /// Class used in MvcBase in order to get some controlled access to data contracts
  /// </summary>
  public class SkinItem
  {
    public string Code { get; set; }
    public string LogoURI { get; set; }
    public string HCLogoURI { get; set; }
    public string LogoFileId { get; set; }
    public string LogoImage { get; set; }
    public string LogoCropData { get; set; }
    public string HCLogoFileId { get; set; }
    public string HCLogoImage { get; set; }
    public string HCLogoCropData { get; set; }
    public MultiLanguageDataContractValueCollection<string> HTmlLoginCode { get; set; }

    public bool? StandardMenu { get; set; }
    public bool? StandardFooter { get; set; }
    /// <summary>
    /// StyleDefinitionDataContract is a value type, because only value types take "?" as Nullable.
    /// Each style is therefore copied in and out, and null stays distinct from a default style.
    /// </summary>
    public StyleDefinitionDataContract? HeaderStyle { get; set; }
    public StyleDefinitionDataContract? HeaderLabelsStyle { get; set; }
    public StyleDefinitionDataContract? MenuStyle { get; set; }
    public StyleDefinitionDataContract? IWantToStyle { get; set; }

    /// <summary>
    /// These nullable flags have three states, so null must be handled apart from false.
    /// </summary>
    public bool? IsDeleted { get; set; }
    public bool? IsToHideFieldsetClientCertificate { get; set; }
    public bool? IsToShowRegisterButton { get; set; }

    public string HeaderBackgroundColor { get; set; }
    public string HeaderLabelsColor { get; set; }
    public string MenuBackgroundColor { get; set; }
    public string MenuItemsColor { get; set; }
    public string IWantToBackgroundColor { get; set; }
    public string IWantToColor { get; set; }
    public string HeaderClockUtcColor { get; set; }
    public string HeaderClockHoursColor { get; set; }
    public string HeaderDetailBottomColor { get; set; }
    public string ExtraQueryParams { get; set; }

    public string CSSInlinePreLogin { get; set; }
    public string CSSInlinePostLogin { get; set; }
    public int PreOrPostLogin { get; set; }

    public long Id { get; set; }
    public int ActivationState { get; set; }
    public string PhoneNumber { get; set; }
    /// <summary>
    /// Email, ScheduleInfo and HTmlLoginCode default to null until assigned.
    /// </summary>
    public MultiLanguageDataContractValueCollection<string> Email { get; set; }
    public MultiLanguageDataContractValueCollection<string> ScheduleInfo { get; set; }
    public long? SkinContactId { get; set; }

    /// <summary>
    /// Both lists start as null, and nothing here creates them. Callers must check them or assign
    /// them before adding entries.
    /// </summary>
    public List<SkinMenuItem> SkinMenuItems { get; set; }
    public List<SkinFooterItem> SkinFooterItems { get; set; }
  }
}
