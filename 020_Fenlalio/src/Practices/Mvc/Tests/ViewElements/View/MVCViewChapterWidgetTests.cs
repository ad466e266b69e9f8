namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
  using System.Text;
  using System.Web.UI;

  using NUnit.Framework;

  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

  /// <summary>
  /// Checks the chapter widget's preview output.
  /// </summary>
  [TestFixture]
  public class MVCViewChapterWidgetTests
  {
    /// <summary>
    /// A text box without a placeholder, so the preview shows the chapter text.
    /// </summary>
    private class NoPlaceHolderTextBox : MVCViewTextBox
    {
      public override bool UsePlaceHolder { get { return false; } }
    }

    [Test]
    public void Render_ChapterTextWithMarkup_PreviewShowsItAsText()
    {
      var widget = new MVCViewChapterWidget { Id = "Chapter", ChapterText = new StringValueNode("Scope <b>A</b>") };
      widget.TextBox = new NoPlaceHolderTextBox();
      StringBuilder strBuilder;
      HtmlTextWriter writer = TestsHelper.CreateHtmlTextWriter(out strBuilder);
      widget.Render(writer);
      StringAssert.Contains(">Scope &lt;b&gt;A&lt;/b&gt;</span>", strBuilder.ToString());
    }
  }
}
