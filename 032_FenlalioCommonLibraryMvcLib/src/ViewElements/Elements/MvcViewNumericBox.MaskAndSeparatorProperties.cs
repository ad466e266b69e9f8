/*
 * General numeric box whose mask, thousand separator and negative-value setting are chosen by the
 * caller through write-only properties. The constructor sets those flags, fixed decimals and the
 * min/max bypass to false, and each setter turns null into the false wrapper, so the base class
 * always finds a wrapper when it builds format options.
 */
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Css;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.AutoNumeric;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
  public sealed class MvcViewNumericBox : MvcViewNumericBoxBase
  {
    #region Properties

    /// <summary>
    /// Write-only here; the base exposes the read side, and the value also selects the portal
    /// number settings and the mask-specific CSS class.
    /// </summary>
    public NumberDataMask MaskType
    {
      set
      {
        maskType = value;
      }
    }
    #endregion

    public IValueWrapper<bool?> UseThousandSeparator
    {
      set
      {
        this.useThousandSeparator = value ?? BooleanValueWrapper.FALSE;
      }
    }

    public IValueWrapper<bool?> AllowNegativeValues
    {
      set
      {
        this.allowNegativeValues = value ?? BooleanValueWrapper.FALSE;
      }
    }

    public MvcViewNumericBox(string sentenceCode = null)
      : base(sentenceCode)
    {
      this.allowNegativeValues = BooleanValueWrapper.FALSE;
      this.fixedDecimalDigits = BooleanValueWrapper.FALSE;
      this.useThousandSeparator = BooleanValueWrapper.FALSE;
      this.IgnoreMinAndMaxValue = BooleanValueWrapper.FALSE;
    }
  }
}
