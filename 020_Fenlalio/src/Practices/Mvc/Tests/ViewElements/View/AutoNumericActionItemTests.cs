namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
  using System.IO;
  using System.Web.UI;

  using NUnit.Framework;

  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.AutoNumeric;

  /// <summary>
  /// The script a numeric box writes to set up its client mask.
  /// </summary>
  [TestFixture]
  public class AutoNumericActionItemTests
  {
    /// <summary>
    /// de-CH groups digits with an apostrophe; it must not end the quoted script string.
    /// </summary>
    [Test]
    public void Render_ApostropheGroupSeparator_IsEscaped()
    {
      var item = new AutoNumericActionItem
      {
        ElementId = "txtAmount",
        CultureCode = "de-CH",
        IntegerDigits = 5,
        DecimalDigits = 2,
        FormatOptions = NumberFormatOptions.Grouping,
        IgnoreMinAndMaxValue = new BooleanValueWrapper(true)
      };
      var text = new StringWriter();
      using (var writer = new HtmlTextWriter(text))
      {
        item.Render(writer);
      }

      StringAssert.Contains("aSep: '\\''", text.ToString());
    }
  }
}
