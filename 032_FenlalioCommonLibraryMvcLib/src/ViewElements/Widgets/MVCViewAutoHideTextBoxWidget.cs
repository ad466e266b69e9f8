/*
 * Base for widgets that show a clickable div of read-only content next to a text box for editing
 * it, all inside a div. WriteChildren derives ids and a name from the widget Id and binds the text
 * box to the value, CSS and placeholder that subclass overrides supply. It then wires the div's
 * click to a client script call and runs the AddTriggers and TextBoxHideModeContent hooks. Last,
 * it renders the div followed by the text box. Subclasses fill in the hooks and overrides; the
 * base versions do nothing or return null.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewAutoHideTextBoxWidget : MVCViewWidget
    {
        private BooleanValueWrapper _showTextBox = BooleanValueWrapper.FALSE;
        public BooleanValueWrapper ShowTextBox { get => _showTextBox; set => _showTextBox = value; }
        /// <summary>
        /// Overridable inputs for the text box and the div, null by default, so a subclass that
        /// overrides none renders an unbound, unstyled text box.
        /// </summary>
        protected virtual StringValueNode TextBoxValue { get => (StringValueNode)null; }
        protected virtual IValueWrapper<string> TextBoxPlaceHolder { get => (IValueWrapper<string>)null; }
        protected virtual string TextBoxCss { get => (string)null; }
        protected virtual string HideContentCss { get => (string)null; }
        protected override string TagName { get => "div"; }
        /// <summary>
        /// A single content div, reused across renders; its children are replaced each time it
        /// renders.
        /// </summary>
        private MVCViewDiv _textBoxHideContent = new MVCViewDiv();
        private MVCViewTextBoxBase<IValueWrapper<string>> _textBox;
        public MVCViewTextBoxBase<IValueWrapper<string>> TextBox { get => _textBox; set => _textBox = value; }
        protected MVCViewDiv TextBoxHideContent { get => _textBoxHideContent; }

        public MVCViewAutoHideTextBoxWidget()
          : base()
        {
            // The default constructor uses a single-line text box.
            this._textBox = (MVCViewTextBoxBase<IValueWrapper<string>>)new MVCViewTextBox();
        }

        public MVCViewAutoHideTextBoxWidget(MVCViewAutoHideTextBoxWidget.TextBoxType type)
          : base()
        {
            // Any type other than TextArea, including TextBox, gives a single-line text box.
            this._textBox = type != MVCViewAutoHideTextBoxWidget.TextBoxType.TextArea ? (MVCViewTextBoxBase<IValueWrapper<string>>)new MVCViewTextBox() : (MVCViewTextBoxBase<IValueWrapper<string>>)new MVCViewTextArea();
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // Ids follow the widget Id: an Id of "c1" gives text box id "c1_txaTextArea", name
            // "c1_TxaTextArea" and div id "c1_HideContent"; the script arguments below are built
            // from these.
            this.TextBox.Id = string.Format("{0}_txaTextArea", (object)this.Id);
            this.TextBox.Name = string.Format("{0}_TxaTextArea", (object)this.Id);
            this.TextBox.CssClass = this.TextBoxCss;
            this.TextBox.Controller = this.Controller;
            this.TextBox.Value = (IValueWrapper<string>)this.TextBoxValue;
            // The node is read through a lambda, so it is fetched when the text box asks for it
            // rather than at this point.
            this.TextBox.ValueNode = (Func<INode>)(() => (INode)this.TextBoxValue);
            this.TextBox.PlaceHolder = this.TextBoxPlaceHolder;
            this.TextBoxHideContent.Id = string.Format("{0}_HideContent", (object)this.Id);
            MVCViewDiv textBoxHideContent = this.TextBoxHideContent;
            string str;
            // A null or empty HideContentCss becomes an empty class.
            if (!string.IsNullOrEmpty(this.HideContentCss))
                str = this.HideContentCss;
            else
                str = string.Empty;
            textBoxHideContent.CssClass = str;
            this.TextBoxHideContent.Controller = this.Controller;
            // A fresh collection on each render keeps child elements from piling up when the
            // widget renders more than once.
            this.TextBoxHideContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Clicking the div calls the client function AHTextBoxOnClick with the form ids of the
            // div and the text box, so the ids must be set above this call.
            this.TextBoxHideContent.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "AHTextBoxOnClick",
                Arguments = new MVCViewArgumentCollection()
        {
          new MVCViewArgument()
          {
            Name = "divBoxId",
            Value = new StringValueWrapper(this.TextBoxHideContent.GetFormValueId())
          },
          new MVCViewArgument()
          {
            Name = "textBoxId",
            Value = new StringValueWrapper(this.TextBox.GetFormValueId())
          }
        }
            });
            // The hooks run after the ids and bindings are set, so subclasses can use
            // GetFormValueId and fill the new child collection.
            this.AddTriggers();
            this.TextBoxHideModeContent(this.TextBoxHideContent.ChildElements);
            if (!this.ShowTextBox.HasValue || this.ShowTextBox.HasValue && !this.ShowTextBox.Value.Value)
                this.TextBox.Attributes.Add("style", "display:none");
            else
                this.TextBox.Attributes.Add("style", "display:none");
            // The div is written first, then the text box, so the edit box follows the content in
            // the markup.
            this.TextBoxHideContent.Render(writer);
            this.TextBox.Render(writer);
        }

        protected virtual void TextBoxShowModeContent(
          MVCViewElementCollection<MVCViewElement> childElements)
        {
        }

        protected virtual void TextBoxHideModeContent(
          MVCViewElementCollection<MVCViewElement> childElements)
        {
        }

        protected virtual void AddTriggers()
        {
        }

        public enum TextBoxType
        {
            TextArea,
            TextBox,
        }
    }
}
