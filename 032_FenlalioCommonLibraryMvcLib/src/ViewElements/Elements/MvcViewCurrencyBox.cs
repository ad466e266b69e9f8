/*
 * Numeric box preset for money: currency mask, thousand separators on, negatives and fixed
 * decimals off. Its WriteChildren appends the currency's HTML code after a present value, or
 * writes a dash when there is no value and WriteNoValue is set.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.AutoNumeric;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
  public sealed class MvcViewCurrencyBox : MvcViewNumericBoxBase
  {
    private IValueWrapper<bool?> displayCurrency;

    #region Properties
    
    public IValueWrapper<string> CurrencyCode { get; set; }

    public IValueWrapper<bool?> DisplayCurrency
    {
      set
      {
        // A null assignment falls back to showing the currency, so WriteChildren can read the flag
        // directly.
        displayCurrency = value ?? BooleanValueWrapper.TRUE;
      }
    }

    private bool _writeNoValue;
    public bool WriteNoValue
    {
      get { return _writeNoValue; }
      set { _writeNoValue = value; }
    }

    public IValueWrapper<bool?> AllowNegativeValues
    {
      get
      {
        return allowNegativeValues == null ? BooleanValueWrapper.FALSE : allowNegativeValues;
      }
      set
      {
        allowNegativeValues = value ?? BooleanValueWrapper.FALSE;
      }
    }

    #endregion
    
    public MvcViewCurrencyBox(string sentenceCode = null)
      : base(sentenceCode)
    {
      this.maskType = NumberDataMask.Currency;
      // The field is still null here, so the getter yields the false wrapper and negatives start
      // disallowed.
      this.allowNegativeValues = this.AllowNegativeValues;
      this.fixedDecimalDigits = BooleanValueWrapper.FALSE;
      this.useThousandSeparator = BooleanValueWrapper.TRUE;
      this.displayCurrency = BooleanValueWrapper.TRUE;
    }

    protected override void WriteChildren(HtmlTextWriter writer)
    {
      base.WriteChildren(writer);

      if (Value != null && Value.HasValue)
      {
        // The code is appended only when showing currency is on and a code is set; the language is
        // the user's current language, or the current culture name when that is empty, and the
        // HTML code is encoded and preceded by a space.
        if (displayCurrency.Value.Value && CurrencyCode != null && CurrencyCode.HasValue)
        {
          string language = UserContext.CurrentUserContext.CurrentLanguage;
          string currCode = ReferenceDataValuesServiceBase.Instance.GetCurrencyHtmlCode(CurrencyCode.Value, String.IsNullOrEmpty(language) ? MvcCultureHelper.Current.Name : language);
          writer.Write(" {0}", MvcHtmlHelper.NormalizeValue(currCode, RenderValueMode.HtmlEncode));
        }
      }

      if (WriteNoValue)
      {
        if (Value == null || !Value.HasValue)
        {
          writer.Write("-");
        }
      }
    }
  }
}
