/*
 * Tests that the form writes an autocomplete attribute only when autocomplete is switched off. The
 * checks reuse the assertion helper from the text box autocomplete tests to compare what the
 * writer produced.
 */
using CodeMadeSimple.Common.Tests;
using NUnit.Framework;
using System;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
    [TestFixture]
    public class MVCViewFormTests
    {
        public MVCViewForm FormElement { get; set; }

        [SetUp]
        public void TestSetUp()
        {
            // Each test gets a fresh form, built with a null argument.
            FormElement = new MVCViewForm(null);
        }

        [Test]
        public void WriteAutocompleteAttribute_DisabledAutocomplete()
        {
            StringBuilder builder;
            HtmlTextWriter writer = TestsHelper.CreateHtmlTextWriter(out builder);

            FormElement.Autocomplete = BooleanValueWrapper.FALSE;
            FormElement.WriteAutocompleteAttribute(writer);

            // An explicit FALSE writes the attribute with a leading space: autocomplete="off".
            MVCViewTextBoxAutocompleteTestsAssert.Assert_WriteAutocompleteAttribute(builder, " autocomplete=\"off\"");
        }

        [Test]
        public void WriteAutocompleteAttribute_EnabledAutocomplete()
        {
            StringBuilder builder;
            HtmlTextWriter writer = TestsHelper.CreateHtmlTextWriter(out builder);

            // With Autocomplete left at its default, nothing is written, so the expected output is
            // an empty string.
            FormElement.WriteAutocompleteAttribute(writer);
            MVCViewTextBoxAutocompleteTestsAssert.Assert_WriteAutocompleteAttribute(builder, String.Empty);
        }
    }
}
