/*
 * Tests the autocomplete attribute of a text box element typed over StringValueNode. Each test
 * gets a new element, plus an HTML writer and a StringBuilder from TestsHelper. It then compares
 * that builder's text with the exact expected attribute through the shared assert helper.
 */
namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
  using System.Text;

  using NUnit.Framework;

  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

  [TestFixture]
  public class MVCViewTextBoxAutocompleteTests
  {
    public MVCViewTextBoxAutocomplete<StringValueNode> TextBoxElement { get; set; }

    [SetUp]
    public void TestSetUp()
    {
      this.TextBoxElement = new MVCViewTextBoxAutocomplete<StringValueNode>();
    }

    [Test]
    public void WriteAutocompleteAttribute_AutoCompleteEnabled()
    {
      // Act
      StringBuilder autocompleteAttribute;
      // The assert reads this builder rather than the writer itself.
      var writer = TestsHelper.CreateHtmlTextWriter(out autocompleteAttribute);

      this.TextBoxElement.WriteAutocompleteAttribute(writer);

      // By default nothing is written, so the expected text is empty.
      MVCViewTextBoxAutocompleteTestsAssert.Assert_WriteAutocompleteAttribute(autocompleteAttribute, "");
    }

    [Test]
    public void WriteAutocompleteAttribute_AutoCompleteDisabled()
    {
      // Act
      StringBuilder autocompleteAttribute;
      var writer = TestsHelper.CreateHtmlTextWriter(out autocompleteAttribute);

      this.TextBoxElement.Autocomplete = BooleanValueWrapper.FALSE;
      this.TextBoxElement.WriteAutocompleteAttribute(writer);

      // Disabling autocomplete must write exactly ` autocomplete="off"`, leading space included.
      MVCViewTextBoxAutocompleteTestsAssert.Assert_WriteAutocompleteAttribute(autocompleteAttribute, " autocomplete=\"off\"");
    }
  }
}
