/*
 * Text box rendered as a jQuery UI spinner: after the base input markup, an inline script sets up
 * the spinner on the element's id with optional step, max and min, its disabled state and, for an
 * enabled box with change handlers, a change callback. The current value is then set through
 * .val() as a JavaScript-encoded string, and validateSpinner is called on the same id.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
  public sealed class MvcViewSpinner : MVCViewTextBoxBase<IValueWrapper>
  {
    #region Propiedades y Atributos

    private long DEFAULT_STEP = 1;
    private long DEFAULT_MIN_VALUE = 0;

    public INumericValueWrapper MinValue { get; set; }
    public INumericValueWrapper MaxValue { get; set; }
    public INumericValueWrapper Step { get; set; }
    public bool AllowNegativeValues { get; set; }

    #endregion


    public MvcViewSpinner()
      : base(null)
    {
      AllowNegativeValues = false;
      CssClass = "TextAlignLeft";
    }

    protected override void RenderInternal(HtmlTextWriter writer)
    {
      base.RenderInternal(writer);
      RenderScript(writer);
    }

    private void RenderScript(HtmlTextWriter writer)
    {
      writer.Write("<script type=\"text/javascript\">");
      writer.WriteLine("     $('#{0}').spinner(", this.Id);

      writer.Write("{");

      if (Step != null && Step.HasValue)
        writer.WriteLine("  step: {0},", Step.Value);

      if (MaxValue != null && MaxValue.HasValue)
        writer.WriteLine("  max: {0},", MaxValue.Value);

      if (MinValue != null && MinValue.HasValue)
        writer.WriteLine("  min: {0},", MinValue.Value);

      // Written last without a trailing comma, so each optional entry above can end with one; the
      // change entry adds its own leading comma.
      writer.WriteLine("  disabled: {0}", IsEnabled ? "false" : "true");

      if (OnChange.Count > 0 && IsEnabled)
      {
        writer.WriteLine(",");
        writer.WriteLine("  change: function( event, ui ) {");
        // Re-raises the element's change event so handlers bound to it run when the spinner value
        // changes.
        writer.WriteLine("$('#{0}').trigger('change');", this.Id);
        writer.WriteLine("}");
      }

      if (Value != null && Value.HasValue)
        writer.WriteLine("}).val(" + HttpUtility.JavaScriptStringEncode(Value.Value.ToString(), true) + ");");
      else
        writer.WriteLine("});");

      writer.WriteLine("validateSpinner('{0}');", this.Id);
      writer.Write("</script>");
    }
  }
}
