/*
 * Shared assertion for the autocomplete tests: it compares the captured builder text with the
 * expected attribute.
 */
namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
  using System.Text;

  using NUnit.Framework;

  public static class MVCViewTextBoxAutocompleteTestsAssert
  {
    public static void Assert_WriteAutocompleteAttribute(StringBuilder autocompleteAttribute, string expectedAutocompleteAttribute)
    {
      // Assert
      string autocompleteAttributeStr = autocompleteAttribute.ToString();
      // An exact string match, so a leading space counts and an empty expected string demands no
      // output at all.
      Assert.AreEqual(expectedAutocompleteAttribute, autocompleteAttributeStr);
    }
  }
}
