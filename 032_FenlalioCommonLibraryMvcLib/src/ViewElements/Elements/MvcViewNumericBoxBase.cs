/*
 * Shared rendering for numeric boxes. An enabled box is an input element whose value attribute
 * carries the number formatted by the data format service, and it registers an AutoNumeric script
 * item with the controller. A disabled box becomes a span whose text is that formatted number,
 * optionally in parentheses. Both forms take their option flags from GetNumberFormatOptions, which
 * reads the protected flag fields directly, so subclasses give each one a wrapper before
 * rendering. SetCssClass runs just before the attributes are written and may add a mask-specific
 * class.
 */
using System;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Css;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.AutoNumeric;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common.Settings.Portals;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
  public abstract class MvcViewNumericBoxBase : MVCViewTextBoxAutocomplete<INumericValueWrapper>
  {
    private const string DEFAULT_CSS_CLASS = "FenlalioNumericBox";

    protected NumberDataMask maskType;
    protected IValueWrapper<bool?> allowNegativeValues;
    protected IValueWrapper<bool?> fixedDecimalDigits;
    protected IValueWrapper<bool?> useThousandSeparator;
    protected IValueWrapper<bool?> wrapValueWithParentesis;


    public BooleanValueWrapper IgnoreMinAndMaxValue { get; set; }

    public string CultureCode { get; set; }


    protected override string DefaultCssClass
    {
      get
      {
        return DEFAULT_CSS_CLASS;
      }
    }

    protected override bool HasChildren
    {
      get
      {
        //Si esta desabilitado escribe un span en vez de un input, por ende escribe los hijos:
        return !IsEnabled;
      }
    }

    protected override string TagName
    {
      get
      {
        if (!IsEnabled)
        {
          return SPAN_TAG;
        }

        return "input";
      }
    }

    #region MvcNumericBox magic constants

    public INumericValueWrapper MinValue { get; set; }

    public INumericValueWrapper MaxValue { get; set; }

    public BooleanValueWrapper Positive { get; set; }

    public BooleanValueWrapper NotNegative { get; set; }

    #endregion

    public IValueWrapper<short?> DecimalDigits { get; set; }

    public NumberDataMask MaskType
    {
      get
      {
        return maskType;
      }
    }

    public IValueWrapper<bool?> WrapValueWithParentesis
    {
      set
      {
        wrapValueWithParentesis = value ?? BooleanValueWrapper.FALSE;
      }
    }

    public IValueWrapper<bool?> FixedDecimalDigits
    {
      set
      {
        fixedDecimalDigits = value ?? BooleanValueWrapper.FALSE;
      }
    }

    protected MvcViewNumericBoxBase(string sentenceCode = null)
      : base(sentenceCode)
    {
      this.wrapValueWithParentesis = BooleanValueWrapper.FALSE;
    }

    protected override void WriteAttributes(HtmlTextWriter writer)
    {
      // Runs before base.WriteAttributes so the adjusted class is the one that gets written.
      SetCssClass();

      base.WriteAttributes(writer);

      if (IsEnabled)
      {
        // Only the enabled input carries a value attribute; the disabled span shows the number as
        // its text in WriteChildren.
        if (this.Value != null && Value.HasValue)
        {
          string formatedValue = GetFormatedValue();
          WriteAttribute(HtmlTextWriterAttribute.Value, MvcHtmlHelper.NormalizeValue(formatedValue, RenderValueMode.None), writer);
        }
      }
    }

    /// <summary>
    /// Left empty because a disabled box is rendered as a span rather than as a disabled input.
    /// </summary>
    protected override void WriteDisabledAttribute(HtmlTextWriter writer)
    {
      //En case de has children == true, el SPAN escribe todos los atributos
    }

    protected override void WriteChildren(HtmlTextWriter writer)
    {
      base.WriteChildren(writer);

      // The wrapper field is never null since the constructor and the setter default it to false;
      // when on, a formatted "1,250" is written as "(1,250)".
      string fmt = (wrapValueWithParentesis.Value.Value ? "({0})" : "{0}");
      string formatedValue = GetFormatedValue();

      writer.Write(fmt, MvcHtmlHelper.NormalizeValue(formatedValue, RenderValueMode.None));
    }

    protected override void AddElementInstructions()
    {
      base.AddElementInstructions();

      // The client-side formatter is registered only for the enabled input; limits come from this
      // box, while integer and decimal digit counts come from the portal's number settings for the
      // mask, with DecimalDigits passed in when it holds a value and null otherwise.
      if (IsEnabled)
      {
        AutoNumericActionItem item;
        PortalNumberSettingItem settingsItem = PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, maskType, IsEnabled);
        
        item = new AutoNumericActionItem();
        item.ElementId = GetFormValueId();
        item.CultureCode = this.CultureCode;
        item.MinValue = this.MinValue;
        item.MaxValue = this.MaxValue;
        item.IgnoreMinAndMaxValue = this.IgnoreMinAndMaxValue;
        item.FormatOptions = GetNumberFormatOptions();
        item.IntegerDigits = settingsItem.GetIntegerPartDigits(null);
        item.DecimalDigits = settingsItem.GetDecimalPartDigits(DecimalDigits != null && DecimalDigits.Value.HasValue ? (int?)DecimalDigits.Value.Value : null);

        this.Controller.AddJavaScriptActionItem(item);
      }
    }

    protected string GetFormatedValue()
    {
      string value;
      object obj = (this.Value != null ? this.Value.Value : null);
      string cultureCode = CultureCode ?? MvcCultureHelper.Current.Name;
      int? decimalDigits = (DecimalDigits != null && DecimalDigits.Value.HasValue ? (int?)DecimalDigits.Value.Value : null);
      NumberFormatOptions options = GetNumberFormatOptions();

      value = DataFormatServiceBase.Instance.FormatNumber(obj, cultureCode, decimalDigits, maskType, options);

      return value;
    }
    
    public string GetFormatPattern()
    {
      int? decimalDigits = (DecimalDigits != null && DecimalDigits.Value.HasValue ? (int?)DecimalDigits.Value.Value : null);
      NumberFormatOptions options = GetNumberFormatOptions();
      bool hasValue = this.Value != null && Value.HasValue;

      return DataFormatServiceBase.Instance.CreateNumberFormatPattern(hasValue, decimalDigits, maskType, options);
    }

    /// <summary>
    /// Always starts from the Currency flag and ORs in one flag per option that is on, plus Span
    /// for the disabled form; an enabled box with thousand separator and negatives on gives
    /// Currency | ThousandSeparator | AllowNegative. Comparing to true treats a wrapper holding
    /// null as off.
    /// </summary>
    protected NumberFormatOptions GetNumberFormatOptions()
    {
      NumberFormatOptions options = NumberFormatOptions.Currency;
      if (useThousandSeparator.Value == true)
      {
        options |= NumberFormatOptions.ThousandSeparator;
      }
      if (fixedDecimalDigits.Value == true)
      {
        options |= NumberFormatOptions.FixedDecimals;
      }
      if (allowNegativeValues.Value == true)
      {
        options |= NumberFormatOptions.AllowNegative;
      }

      if (!this.IsEnabled)
      {
        options |= NumberFormatOptions.Span;
      }

      return options;
    }

    #region Private Methods
    
    /// <summary>
    /// Acts only while the class equals the default, so once it has been changed later renders
    /// leave it alone. Without a width, a mask-specific class from the portal CSS settings is
    /// appended to FenlalioNumericBox when enabled or to FenlalioNumericSpan when disabled; with a
    /// width, an enabled box keeps the default and a disabled one becomes plain
    /// FenlalioNumericSpan.
    /// </summary>
    private void SetCssClass()
    {
      if (this.CssClass == DEFAULT_CSS_CLASS)
      {//Le agrega una clase de estilo de acuerdo a su tipo
        //si creo el width el estilo lo ajusta al mismo tamaño
        if (this.Width.IsEmpty)
        {
          string style = PortalSettingsCssItem.GetNumberCssClass(this.maskType);
          if (this.IsEnabled)
          {
            this.CssClass = string.Format("{0} {1}", MvcViewNumericBoxBase.DEFAULT_CSS_CLASS, style);
          }
          else
          {
            this.CssClass = string.Format("{0} {1}", "FenlalioNumericSpan", style);
          }
        }
        else
        {
          if (!this.IsEnabled)
          {
            this.CssClass = "FenlalioNumericSpan";
          }
        }
      }
    }
    #endregion
  }
}
