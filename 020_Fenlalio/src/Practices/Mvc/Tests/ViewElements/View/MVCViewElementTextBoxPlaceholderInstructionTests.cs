/*
 * Tests the text box watermark instructions step by step. The steps are building the quoted
 * placeholder argument, collecting configuration options for the CSS class and the
 * native-placeholder flag, and assembling the jQuery watermark call. Render is also tested; it
 * wraps that call in a script element. TestSetUp gives each test a fresh text box and instructions
 * object, so WatermarkPlaceholderArgument and WatermarkConfigurationOptions never carry over
 * between tests. Several tests set these intermediate properties directly to exercise
 * BuildWatermarkScriptSetup apart from the Create methods.
 */
using System.Linq;
using System.Text;
using System.Web.UI;
using CodeMadeSimple.Common.Tests;
using NUnit.Framework;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
    [TestFixture]
    public class MVCViewElementTextBoxPlaceholderInstructionTests
    {
        /// <summary>
        /// The same object is handed to the instructions as TextBoxBaseElement, so values set here
        /// are what the instructions read.
        /// </summary>
        public MVCViewTextBoxBase TextBoxElement { get; set; }
        public MVCViewElementTextBoxPlaceHolderInstructions TextBoxPlaceHolderInstructions { get; set; }

        [SetUp]
        public void TestSetUp()
        {
            // The text box is built with a null argument; none of these tests need a value for it.
            this.TextBoxElement = new MVCViewTextBoxBase(null);
            this.TextBoxPlaceHolderInstructions = new MVCViewElementTextBoxPlaceHolderInstructions
            {
                TextBoxBaseElement = this.TextBoxElement
            };
        }

        #region Placeholder Text

        [Test]
        public void CreateWatermarkPlaceholderTextArgument_Null_PlaceHolder_ThrowsException()
        {
            // A PlaceHolder that was never assigned throws a plain Exception with a fixed message,
            // unlike the empty-value case in the next test.
            var ex = Assert.Throws<System.Exception>(() =>
            {
                this.TextBoxPlaceHolderInstructions.CreateWatermarkPlaceholderTextArgument();
            });

            Assert.AreEqual("PlaceHolder must be set.", ex.Message);
        }

        [Test]
        public void CreateWatermarkPlaceholderTextArgument_Empty_PlaceHolder_ThrowsException()
        {
            // A wrapper created with no value counts as empty and is reported as an empty-string
            // error named PlaceHolder.
            this.TextBoxElement.PlaceHolder = new StringValueWrapper();

            ExceptionAssert.AssertEmptyStringException("PlaceHolder", () =>
            {
                this.TextBoxPlaceHolderInstructions.CreateWatermarkPlaceholderTextArgument();
            });
        }

        [Test]
        public void CreateWatermarkPlaceholderTextArgument_Sucess()
        {
            this.TextBoxElement.PlaceHolder = new StringValueWrapper("DummyPlaceHolder");

            this.TextBoxPlaceHolderInstructions.CreateWatermarkPlaceholderTextArgument();

            Assert.IsNotNullOrEmpty(this.TextBoxPlaceHolderInstructions.WatermarkPlaceholderArgument);
            // The placeholder value is wrapped in single quotes, so it goes into the script as a
            // string literal.
            Assert.AreEqual("'DummyPlaceHolder'", this.TextBoxPlaceHolderInstructions.WatermarkPlaceholderArgument);
        }
        #endregion

        #region Placeholder Css Class
        [Test]
        public void CreateWatermarkCssClassConfiguration_EmptyPlaceHolderCssClass()
        {
            this.TextBoxPlaceHolderInstructions.CreateWatermarkCssClassConfiguration();
            // With no CSS class set, no option list is created: the property stays null rather
            // than holding an empty list.
            Assert.IsNull(this.TextBoxPlaceHolderInstructions.WatermarkConfigurationOptions);
        }

        [Test]
        public void CreateWatermarkCssClassConfiguration_ValidCssClass()
        {
            this.TextBoxElement.PlaceHolderCssClass = "DummyCssClass";

            this.TextBoxPlaceHolderInstructions.CreateWatermarkCssClassConfiguration();
            var configurationOptions = this.TextBoxPlaceHolderInstructions.WatermarkConfigurationOptions;

            Assert.IsNotNull(configurationOptions);
            Assert.IsNotEmpty(configurationOptions);
            Assert.AreEqual(1, configurationOptions.Count);
            // Example: class DummyCssClass gives the single entry className: 'DummyCssClass'.
            Assert.AreEqual("className: 'DummyCssClass'", configurationOptions.First());
        }

        #endregion

        #region Use Native

        [Test]
        public void CreateWatermarkUseNativeConfiguration_NativePlaceholderDisabled()
        {
            // Only an explicit FALSE adds the useNative option.
            this.TextBoxElement.UseNativePlaceholder = BooleanValueWrapper.FALSE;
            this.TextBoxPlaceHolderInstructions.CreateWatermarkUseNativeConfiguration();

            var configurationOptions = this.TextBoxPlaceHolderInstructions.WatermarkConfigurationOptions;

            Assert.IsNotNull(configurationOptions);
            Assert.IsNotEmpty(configurationOptions);
            Assert.AreEqual(1, configurationOptions.Count);
            Assert.AreEqual("useNative: false", configurationOptions.First());
        }

        [Test]
        public void CreateWatermarkUseNativeConfiguration_NativePlaceholderEnabled()
        {
            // UseNativePlaceholder is left at its default, for which no option is added and the
            // list stays null.
            this.TextBoxPlaceHolderInstructions.CreateWatermarkUseNativeConfiguration();

            Assert.IsNull(this.TextBoxPlaceHolderInstructions.WatermarkConfigurationOptions);
        }
        #endregion

        [Test]
        public void BuildWatermarkScriptSetup_Null_InstructionCode_ThrowsArgumentNullException()
        {
            // The builder parameter is named instructionCode, and the null check reports that
            // name.
            ExceptionAssert.AssertNullArgumentException("instructionCode", () => this.TextBoxPlaceHolderInstructions.BuildWatermarkScriptSetup(null));
        }

        [Test]
        public void BuildWatermarkScriptSetup_EmptyWatermarkPlaceholderArgument_ThrowsException()
        {
            var builder = new StringBuilder();
            // With a builder but no placeholder argument, this check fails first, before the
            // client id is examined.
            ExceptionAssert.AssertEmptyStringException("WatermarkPlaceholderArgument", 
                () => this.TextBoxPlaceHolderInstructions.BuildWatermarkScriptSetup(builder));
        }

        [Test]
        public void BuildWatermarkScriptSetup_EmptyFormValueId_ThrowsEmptyStringException()
        {
            // Once the argument is set, the next check fails because the text box has no ClientId;
            // the error is reported as formValueId.
            this.TextBoxPlaceHolderInstructions.WatermarkPlaceholderArgument = "DummyArgument";

            var builder = new StringBuilder();
            ExceptionAssert.AssertEmptyStringException("formValueId",
                () => this.TextBoxPlaceHolderInstructions.BuildWatermarkScriptSetup(builder));
        }

        [Test]
        public void BuildWatermarkScriptSetup_PlaceholderOnly_ConfigurationOptions_Sucess()
        {
            this.TextBoxElement.ClientId = "DummyClientId";
            this.TextBoxPlaceHolderInstructions.WatermarkPlaceholderArgument = "'DummyPlaceholder'";

            var builder = new StringBuilder();
            this.TextBoxPlaceHolderInstructions.BuildWatermarkScriptSetup(builder);
            var instructionCode = builder.ToString();

            // Spaces surround the argument inside the parentheses, and with no options no comma or
            // second argument is written.
            Assert.AreEqual("$('#DummyClientId').watermark( 'DummyPlaceholder' );", instructionCode);
        }

        [Test]
        public void BuildWatermarkScriptSetup_PlaceholderAndCssClass_ConfigurationOptions_Sucess()
        {
            this.TextBoxElement.ClientId = "DummyClientId";
            this.TextBoxPlaceHolderInstructions.WatermarkPlaceholderArgument = "'DummyPlaceholder'";
            this.TextBoxPlaceHolderInstructions.WatermarkConfigurationOptions = new System.Collections.Generic.List<string>()
            {
                "className: 'DummyCssClass'"
            };

            var builder = new StringBuilder();
            this.TextBoxPlaceHolderInstructions.BuildWatermarkScriptSetup(builder);
            var instructionCode = builder.ToString();

            // Options follow a comma inside a braces-wrapped object literal, e.g. { className:
            // 'DummyCssClass' }.
            Assert.AreEqual("$('#DummyClientId').watermark( 'DummyPlaceholder' , { className: 'DummyCssClass' } );", instructionCode);
        }

        [Test]
        public void WriteChildren_Null_TextBoxBaseElement_ThrowsException()
        {
            // Render checks the element first and throws a plain Exception with this message when
            // it is missing.
            this.TextBoxPlaceHolderInstructions.TextBoxBaseElement = null;

            StringBuilder text;
            HtmlTextWriter writer = TestsHelper.CreateHtmlTextWriter(out text);
            var ex = Assert.Throws<System.Exception>(
                () => this.TextBoxPlaceHolderInstructions.Render(writer)
            );

            Assert.AreEqual("TextBoxBaseElement must be set.", ex.Message);
        }

        [Test]
        public void WriteChildren_Sucess()
        {
            this.TextBoxElement.ClientId = "DummyClientId";
            this.TextBoxElement.PlaceHolder = new StringValueWrapper("DummyPlaceholder");
            // UseNativePlaceholder stays unset, so className is the only option that appears in
            // the output.
            this.TextBoxElement.PlaceHolderCssClass= "DummyCssClass";

            StringBuilder text;
            HtmlTextWriter writer = TestsHelper.CreateHtmlTextWriter(out text);
            this.TextBoxPlaceHolderInstructions.Render(writer);

            StringBuilder expectedText = new StringBuilder();
            expectedText.Append("<script type=\"text/javascript\">");
            // The expected call combines the placeholder and CSS class steps inside a single
            // script element.
            expectedText.Append("$('#DummyClientId').watermark( 'DummyPlaceholder' , { className: 'DummyCssClass' } );");
            expectedText.Append("</script>");

            var result = text.ToString();

            Assert.IsNotNullOrEmpty(result);
            Assert.AreEqual(expectedText.ToString(), result);
        }
    }
}
