/*
 * Edits a chapter description inline as a single-line text box behind a clickable div, building on
 * the auto-hide text box widget. It binds the box to ChapterText with fixed CSS and a default
 * placeholder, and shows the text HTML-encoded in a span when the box is hidden. It also adds a
 * blur call to the client function TextBoxBlurChapterWidget, which takes the div and box ids.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>
    /// Chapter Widget MVC View Element. Used to display a chapter in an edit fashion. 
    /// </summary>
    public class MVCViewChapterWidget : MVCViewAutoHideTextBoxWidget
    {
        /// <summary>
        /// Created on the first read of TextBoxPlaceHolder and kept afterwards.
        /// </summary>
        private IValueWrapper<String> _textBoxPlaceHolder = null;
        public StringValueNode ChapterText { get; set; }
        public StringValueNode ChapterCodeText { get; set; }

        protected override string TextBoxCss => "FenlalioChapterTextBox";
        protected override string HideContentCss => "FenlalioChapterArea";
        protected override StringValueNode TextBoxValue => ChapterText;
        protected override IValueWrapper<String> TextBoxPlaceHolder
        {
            get
            {
                if (_textBoxPlaceHolder == null)
                {
                    _textBoxPlaceHolder = new StringValueWrapper("Click to insert chapter description.");
                }
                return _textBoxPlaceHolder;
            }
        }

        /// <summary>
        /// One code text box per widget, reused by TextBoxShowModeContent.
        /// </summary>
        private MVCViewTextBox _chapterCodeTextBox = new MVCViewTextBox();

        public MVCViewChapterWidget() : base(TextBoxType.TextBox) { }

        protected override void TextBoxShowModeContent(MVCViewElementCollection<MVCViewElement> childElements)
        {
            base.TextBoxShowModeContent(childElements);
            // creates local chapter code text box
            _chapterCodeTextBox.Id = String.Format("{0}_Code", Id);
            _chapterCodeTextBox.Controller = Controller;
            childElements.Add(_chapterCodeTextBox);
        }

        protected override void TextBoxHideModeContent(MVCViewElementCollection<MVCViewElement> childElements)
        {
            base.TextBoxHideModeContent(childElements);

            // mimics chapter text box artificially
            MVCViewSpan spanChapterText = new MVCViewSpan();
            // The span id follows the widget Id, so an Id of "ch1" gives "ch1_Content".
            spanChapterText.Id = String.Format("{0}_Content", Id);
            spanChapterText.Controller = Controller;
            // Shows the placeholder when the text box reports it is using it, otherwise the
            // chapter text; HtmlEncode mode leaves encoding to the span.
            spanChapterText.Text = TextBox.UsePlaceHolder ? TextBoxPlaceHolder : ChapterText;
            spanChapterText.TextMode = RenderValueMode.HtmlEncode;
            childElements.Add(spanChapterText);
        }

        protected override void AddTriggers()
        {
            base.AddTriggers();
            // When the box loses focus, the client function gets the same div and box ids as the
            // div's click call.
            TextBox.OnBlur.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "TextBoxBlurChapterWidget",
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "divBoxId",
                        Value = new StringValueWrapper(TextBoxHideContent.GetFormValueId())
                    },
                    new MVCViewArgument()
                    {
                        Name = "textBoxId",
                        Value = new StringValueWrapper(TextBox.GetFormValueId())
                    }
                }
            });
        }
    }
}
