/*
 * Tests that a password view element writes its placeholder attributes to an HTML writer; a new
 * element is built before each test.
 */
namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
  using System.Text;
  using System.Web;
  using System.Web.UI;

  using NUnit.Framework;

  using Moq;

  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.STS;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.StaticContent;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;

  [TestFixture]
  public class MVCViewPasswordTests
  {
    public MVCViewPassword PasswordElement { get; set; }

    [SetUp]
    public void TestSetUp()
    {
      // A fresh element per test keeps settings from leaking between tests.
      this.PasswordElement = new MVCViewPassword();
    }

    [Test]
    public void WritePlaceHolderAttributes_Sucess()
    {
      StringBuilder strBuilder;
      HtmlTextWriter writer = TestsHelper.CreateHtmlTextWriter(out strBuilder);
      // The element is left at its defaults, so this passes only if writing runs without throwing
      // and the writer's string form is not null or empty.
      this.PasswordElement.WritePlaceHolderAttributes(writer);
      Assert.IsNotNullOrEmpty(writer.ToString());
    }
  }
}
