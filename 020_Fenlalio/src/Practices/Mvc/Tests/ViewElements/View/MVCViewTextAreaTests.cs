/*
 * Prepares a fixture for the text area view element: SetUp builds a new MVCViewTextArea before
 * each test and exposes it through TextAreaElement. The fixture declares no tests.
 */
namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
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
  public class MVCViewTextAreaTests
  {
    public MVCViewTextArea TextAreaElement { get; set; }

    [SetUp]
    public void TestSetUp()
    {
      // Replaced before every test so state set by one test never reaches the next.
      this.TextAreaElement = new MVCViewTextArea();
    }
  }
}
