/*
 * Tests for the text box view element. They cover when a placeholder counts as usable, what
 * placeholder attribute text is written to an HTML writer, and whether a placeholder instruction
 * is added. Each test builds a fresh element in SetUp, sets IsEnabled, IsReadOnly or PlaceHolder,
 * then checks one outcome. An empty or valueless StringValueNode counts as no placeholder.
 * Read-only does not suppress the placeholder.
 */
using NUnit.Framework;
using System;
using System.Linq;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
    [TestFixture]
    public class MVCViewTextBoxBaseTests
    {
        public MVCViewTextBoxBase TextBoxElement { get; set; }

        [SetUp]
        public void TestSetUp()
        {
            // SetUp runs before every test, so settings made in one test never carry into the
            // next.
            TextBoxElement = new MVCViewTextBoxBase(null);
        }

        [Test]
        public void UsePlaceHolder_UndefinedPlaceHolderValue()
        {
            Assert.IsFalse(TextBoxElement.UsePlaceHolder);
        }

        [Test]
        public void UsePlaceHolder_EmptyPlaceHolderValue()
        {
            TextBoxElement.PlaceHolder = new StringValueNode();
            Assert.IsFalse(TextBoxElement.UsePlaceHolder);
        }

        [Test]
        public void UsePlaceHolder_ReadOnlyTextBox_UndefinedPlaceHolderValue()
        {
            TextBoxElement.PlaceHolder = new StringValueNode();
            TextBoxElement.IsReadOnly = true;
            // Read-only with an empty value still reports false, so only the missing value decides
            // the outcome here.
            Assert.IsFalse(TextBoxElement.UsePlaceHolder);
        }

        [Test]
        public void UsePlaceHolder_ReadOnlyTextBox_ValidPlaceHolderValue()
        {
            TextBoxElement.PlaceHolder = new StringValueNode("DummyPlaceHolder");
            TextBoxElement.IsReadOnly = true;
            // With a real value the placeholder is used even when the box is read-only.
            Assert.IsTrue(TextBoxElement.UsePlaceHolder);
        }

        [Test]
        public void UsePlaceHolder_NonReadOnlyTextBox_ValidPlaceHolderValue()
        {
            TextBoxElement.PlaceHolder = new StringValueNode("DummyPlaceHolder");
            TextBoxElement.IsReadOnly = false;
            Assert.IsTrue(TextBoxElement.UsePlaceHolder);
        }

        [Test]
        public void WritePlaceHolderAttributes_DisabledTextBox()
        {
            // The assertions read what the writer produced back from the builder returned through
            // the out parameter.
            var textWriter = TestsHelper.CreateHtmlTextWriter(out StringBuilder stringWriter);
            TextBoxElement.IsEnabled = false;

            TextBoxElement.WritePlaceHolderAttributes(textWriter);

            // An empty expected string means no attribute text at all, not even a leading space.
            MVCViewTextBoxBaseTestsAssert.Assert_WritePlaceHolderAttributes(stringWriter, "");
        }

        [Test]
        public void WritePlaceHolderAttributes_EnabledTextBox_UndefinedPlaceHolder()
        {
            var textWriter = TestsHelper.CreateHtmlTextWriter(out StringBuilder stringWriter);
            TextBoxElement.IsEnabled = true;
            TextBoxElement.PlaceHolder = new StringValueNode();

            TextBoxElement.WritePlaceHolderAttributes(textWriter);

            MVCViewTextBoxBaseTestsAssert.Assert_WritePlaceHolderAttributes(stringWriter, "");
        }

        [Test]
        public void WritePlaceHolderAttributes_EnabledTextBox_UsePlaceHolder()
        {
            var textWriter = TestsHelper.CreateHtmlTextWriter(out StringBuilder stringWriter);
            TextBoxElement.IsEnabled = true;
            TextBoxElement.PlaceHolder = new StringValueNode("DummyPlaceHolder");

            TextBoxElement.WritePlaceHolderAttributes(textWriter);

            // The expected text starts with a space because the writer places each attribute after
            // a separating space.
            MVCViewTextBoxBaseTestsAssert.Assert_WritePlaceHolderAttributes(stringWriter, " placeholder=\"DummyPlaceHolder\"");
        }

        [Test]
        public void AddPlaceHolderInstructions_DisabledTextBox()
        {
            TextBoxElement.IsEnabled = false;
            TextBoxElement.AddPlaceHolderInstructions();
            // When no instruction is added, Instructions stays null rather than becoming an empty
            // collection.
            Assert.IsNull(TextBoxElement.Instructions);
        }

        [Test]
        public void AddPlaceHolderInstructions_EnabledTextBox_UndefinedPlaceHolder()
        {
            TextBoxElement.IsEnabled = true;
            // An explicit empty string behaves like an undefined placeholder.
            TextBoxElement.PlaceHolder = new StringValueNode("");
            TextBoxElement.AddPlaceHolderInstructions();
            Assert.IsNull(TextBoxElement.Instructions);
        }

        [Test]
        public void AddPlaceHolderInstructions_EnabledTextBox_UsePlaceHolder()
        {
            TextBoxElement.IsEnabled = true;
            TextBoxElement.PlaceHolder = new StringValueNode("DummyPlaceHolder");

            TextBoxElement.AddPlaceHolderInstructions();

            Assert.IsNotNull(TextBoxElement.Instructions);
            Assert.IsNotEmpty(TextBoxElement.Instructions);
            // Exactly one instruction is expected, and it must be the text box placeholder
            // instruction type.
            Assert.AreEqual(1, TextBoxElement.Instructions.Count);
            Assert.IsTrue(TextBoxElement.Instructions.First() is MVCViewElementTextBoxPlaceHolderInstructions);
        }
    }

    /// <summary>
    /// Shared assertion that compares the writer's whole output to the expected attribute text
    /// exactly, including spacing and quotes.
    /// </summary>
    public static class MVCViewTextBoxBaseTestsAssert
    {
        public static void Assert_WritePlaceHolderAttributes(StringBuilder placeHolderAttributes, string expectedPlaceHolderAttributes)
        {
            var placeHolderAttributesString = placeHolderAttributes.ToString();

            Assert.IsNotNull(placeHolderAttributesString);
            Assert.AreEqual(expectedPlaceHolderAttributes, placeHolderAttributesString);
        }
    }
}
