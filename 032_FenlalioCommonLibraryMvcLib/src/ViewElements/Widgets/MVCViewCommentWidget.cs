/*
 * Edits a comment inline as a multi-line text area behind a clickable div, building on the
 * auto-hide text box widget. The div shows the owner and the comment in two spans. The comment is
 * HTML-encoded with its line breaks turned into br tags, or the placeholder is shown instead.
 * Leaving the text area calls the client function TextBoxBlurCommentWidget with the div and text
 * area ids.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewCommentWidget : MVCViewAutoHideTextBoxWidget
    {
        public StringValueNode CommentText;
        public StringValueNode CommentOwner;
        /// <summary>
        /// Created on the first read of TextBoxPlaceHolder and kept afterwards.
        /// </summary>
        private IValueWrapper<String> _textBoxPlaceHolder = null;

        protected override string HideContentCss => "FenlalioCommentArea";
        protected override string TextBoxCss => "FenlalioCommentTextArea";
        protected override StringValueNode TextBoxValue => CommentText;
        protected override IValueWrapper<String> TextBoxPlaceHolder
        {
            get
            {
                if (_textBoxPlaceHolder == null)
                {
                    _textBoxPlaceHolder = new StringValueWrapper("Click to insert comment.");
                }
                return _textBoxPlaceHolder;
            }
        }

        public MVCViewCommentWidget() : base(TextBoxType.TextArea) { }

        protected override void TextBoxHideModeContent(MVCViewElementCollection<MVCViewElement> childElements)
        {
            base.TextBoxHideModeContent(childElements);

            MVCViewSpan spanOwner = new MVCViewSpan();
            spanOwner.Id = "Owner";
            spanOwner.CssClass = "FenlalioCommentWidgetOwner";
            IValueWrapper<String> owner = CommentOwner;
            // The owner text is encoded here and wrapped anew; when there is no owner value, the
            // original wrapper, which may be null, is passed through unchanged.
            spanOwner.Text = owner != null && owner.HasValue ? new StringValueWrapper(HttpUtility.HtmlEncode(owner.Value)) : owner;
            // The span stays bound to the raw owner node through a lambda that is read when
            // needed.
            spanOwner.ValueNode = () => CommentOwner;
            childElements.Add(spanOwner);

            MVCViewSpan spanContent = new MVCViewSpan();
            spanContent.Id = "Content";
            spanContent.CssClass = "FenlalioCommentWidgetContent";

            // Shows the placeholder when the text box is using it, otherwise the processed
            // comment.
            spanContent.Text = TextBox.UsePlaceHolder ? TextBoxPlaceHolder : ProcessCommentText(CommentText);
            childElements.Add(spanContent);

        }

        protected override void AddTriggers()
        {
            // Overrides AddTriggers without calling the base, whose version does nothing.
            TextBox.OnBlur.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "TextBoxBlurCommentWidget",
                Arguments = new MVCViewArgumentCollection()
                    {new MVCViewArgument()
                    {
                        Name = "divBoxId",
                        Value = new StringValueWrapper(TextBoxHideContent.GetFormValueId())
                    },new MVCViewArgument()
                    {
                        Name = "textBoxId",
                        Value = new StringValueWrapper(TextBox.GetFormValueId())
                    }}
            });
        }

        /// <summary>
        /// Returns an empty string for a null or valueless comment.
        /// </summary>
        private StringValueWrapper ProcessCommentText(IValueWrapper<String> commentText)
        {
            String value = String.Empty;
            if (commentText != null)
            {
                if (commentText.HasValue)
                {
                    String search = "\r\n|\n|\r";
                    // Encodes first and then inserts br tags, so the tags are not escaped. CRLF is
                    // tried before a lone LF or CR, so it makes one break: "a\r\nb<c" becomes
                    // "a<br />b&lt;c".
                    value = Regex.Replace(HttpUtility.HtmlEncode(commentText.Value), search, "<br />");
                }
            }
            return new StringValueWrapper(value);
        }
    }
}
