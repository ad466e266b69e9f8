/*
 * Names the kinds of validation a message can belong to: 17 members running from
 * RequiredValidationRule at 0 to LowerThanTodayValidationRule at 16. Inserting a member shifts the
 * numbers of every member after it.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public enum ValidationMessagesTypeEnum
    {
      RequiredValidationRule,
      EmailRegexValidationRule,
      CustomRegexValidationRule,
      UrlRegexValidationRule,
      RangeValidationRule,
      ExpressionValidationRule,
      CustomValidationRule,
      GreaterThanValidationRule,
      GreaterOrEqualThanValidationRule,
      LowerThanValidationRule,
      LowerOrEqualThanValidationRule,
      EqualsValidationRule,
      RequiredMultiLanguageValidationRule,
      /// <summary>
      /// Unlike the members around them, WorkingHours (13) and WorkingDays (14) carry no
      /// ValidationRule suffix.
      /// </summary>
      WorkingHours,
      WorkingDays,
      GreaterThanTodayValidationRule,
      LowerThanTodayValidationRule
    }
}
