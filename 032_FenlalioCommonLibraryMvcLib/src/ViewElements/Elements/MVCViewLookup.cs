/*
 * Renders a lookup field: a visible text box, an optional hidden field that holds the selected
 * key, an autocomplete list and an optional button that opens a view. These are laid out either in
 * a one-row table or in nested divs. When enabled with autocomplete on, a jQuery script binds
 * autocomplete on the text box to a server URL built from BindTrigger. On selection, that script
 * calls lookupSelectItem with the text box and hidden field ids and then runs OnSelectTriggers.
 * TextField must be set before rendering, and the script path also needs BindTrigger, Controller
 * and HiddenField.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewLookup : MVCViewInputBase
    {
        private bool _labelMode = true;
        private bool _removeInputText = true;
        private IValueWrapper<string> _hiddenValue;
        private IValueWrapper<string> _value;
        private MVCViewHidden _hiddenField;
        private MVCViewTextBox _textField;
        private MVCViewButton _openViewButton;
        private MVCViewAutoComplete _autoComplete;
        private Boolean _useAutoComplete = false;
        private MVCViewElementTriggerCollection _onSelectTriggers;
        private string _copySelectedContentTo;

        /// <summary>
        /// Autocomplete is switched on here even though the field starts as false; its list renders
        /// invisible until the script fills it.
        /// </summary>
        public MVCViewLookup(string sentenceCode = null)
			: base(sentenceCode)
        {
            this._autoComplete = new MVCViewAutoComplete();
            this._autoComplete.CssClass = "FenlalioLookupAutoComplete";
            this._autoComplete.RenderInvisible = true;
            this._useAutoComplete = true;
        }

        #region Properties

        public string CopySelectedContentTo { get { return _copySelectedContentTo; } set { _copySelectedContentTo = value; } }

        public Boolean RemoveInputText { get { return _removeInputText; } set { _removeInputText = value; } }

        public bool LabelMode { get { return _labelMode; } set { _labelMode = value; } }

        public MVCViewTextBox TextField { get { return _textField; } set { _textField = value; } }

        public MVCViewHidden HiddenField { get { return _hiddenField; } set { _hiddenField = value; } }

        public MVCViewButton OpenViewButton { get { return _openViewButton; } set { _openViewButton = value; } }

        public MVCViewAutoComplete AutoComplete { get { return _autoComplete; } }

		public virtual IValueWrapper<string> HiddenValue
		{
			get
			{
				return _hiddenValue;
			}
			set
			{
				_hiddenValue = value;
			}
		}
		public virtual IValueWrapper<string> Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

        public Boolean UseAutoComplete { get { return _useAutoComplete; } set { _useAutoComplete = value; } }

        public MVCViewElementCallActionTrigger BindTrigger { get; set; }

        /// <summary>
        /// Created on first read, so callers can add triggers without a null check.
        /// </summary>
        public MVCViewElementTriggerCollection OnSelectTriggers
        {
            get
            {
                if (this._onSelectTriggers == null)
                {
                    this._onSelectTriggers = new MVCViewElementTriggerCollection();
                }

                return this._onSelectTriggers;
            }
        }

        public bool DisplayButton { get; set; }
        public bool RenderAsDiv { get; set; }


        #endregion

        protected override string TagName
        {
            get { return SPAN_TAG; }
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // Recomputed from IsEnabled on every render, so any value a caller set beforehand is
            // overwritten.
            this.LabelMode = !this.IsEnabled;
            if (RenderAsDiv)
            {
                // A null CssClass falls back to FenlalioLookupContainer; the inner cell or div
                // always uses FenlalioLookupField.
                writer.Write(@"<div id=""{0}"" class=""{1}""><div class=""{2}"">",
                    Id, CssClass ?? "FenlalioLookupContainer", "FenlalioLookupField");
            }
            else
            {
                writer.Write(@"<table id=""{0}"" cellpadding=""0"" cellspacing=""0"" class=""{1}""><tr><td class=""{2}"">",
                    Id, CssClass ?? "FenlalioLookupContainer", "FenlalioLookupField");
            }

            // The script is written only when the lookup is enabled, and it comes before the text
            // box in the output.
            if (this.IsEnabled && this.UseAutoComplete)
            {
                this.RenderScript(writer);
            }

            // The text box follows the lookup's enabled state on every render.
            this._textField.IsEnabled = this.IsEnabled;
            this._textField.Render(writer);

            if (this.HiddenField != null)
			{
				// Name is copied from Id so the field posts under its id, and its Value is
				// replaced by HiddenValue on each render.
				this.HiddenField.Name = this.HiddenField.Id;
				this.HiddenField.Value = this.HiddenValue;
                this.HiddenField.Render(writer);
            }
            // The autocomplete list is rendered even when the lookup is disabled, although no
            // script then binds it.
            if (this.UseAutoComplete)
            {
                this.AutoComplete.Render(writer);
            }

            base.RenderInternal(writer);
            if (RenderAsDiv)
            {
                writer.Write("</div>");
            }
            else
            {
                writer.Write("</td>");
            }

            // The button needs OpenViewButton to be set, DisplayButton to be true and the lookup
            // to be enabled; its CssClass is overwritten either way.
            if (this.OpenViewButton != null && this.DisplayButton && this.IsEnabled)
            {
                if (RenderAsDiv)
                {
                    this.OpenViewButton.CssClass = "FenlalioLookupButton";
                    writer.Write(@"<div class=""FenlalioLookupButtonContainer"">");
                    this.OpenViewButton.Render(writer);
                    writer.Write("</div>");
                }
                else
                {
                    this.OpenViewButton.CssClass = "FenlalioLookupButton";
                    writer.Write(@"<td class=""FenlalioLookupButtonContainer"">");
                    this.OpenViewButton.Render(writer);
                    writer.Write("</td>");
                }
            }
            if (RenderAsDiv)
            {
                writer.Write("</div>");
            }
            else
            {
                writer.Write("</tr></table>");
            }
        }

        private void RenderScript(HtmlTextWriter writer)
        {
            writer.Write("<script type=\"text/javascript\">");
            writer.WriteLine("$(function() {");

            // The action URL is escaped with the JScript escape function before being placed in
            // quotes; the obsolete-API warning is suppressed only around that call.
            writer.WriteLine("     $('#{0}').autocomplete('{1}',",
                this.TextField.ClientId,
#pragma warning disable 618
                Microsoft.JScript.GlobalObject.escape(MVCHelper.CreateUrl(Controller.ModelKey.Value, this.BindTrigger.AreaName,
#pragma warning restore 618
                    this.BindTrigger.ControllerName, this.BindTrigger.ActionName, this.BindTrigger.Arguments, true)));
            writer.Write("{");

            if (this.RemoveInputText)
            {
                writer.WriteLine("  removeInputText: true,");
            }
            else
            {
                writer.WriteLine("  removeInputText: false,");
            }
            // Inserted unquoted as raw script, so the caller must supply a valid JavaScript value,
            // including any quotes.
            if (this.CopySelectedContentTo != null && this.CopySelectedContentTo != "")
            {
                writer.WriteLine("  copySelectedContentTo:" + this.CopySelectedContentTo + ",");
            }
            writer.WriteLine("  maxItemsToShow: 10,");
            // Opens the onItemSelect function body; triggers render inside it under the event name
            // onselect, and the body is closed on the line after the loop.
            writer.WriteLine("  onItemSelect: function(data){ lookupSelectItem(data, '" + this.TextField.ClientId + "', '" + this.HiddenField.ClientId + "');");
            foreach (MVCViewElementTrigger trigger in this.OnSelectTriggers)
            {
                trigger.Render(this, writer, "onselect");
            }
            writer.Write("}");
            // Closes the options object, the autocomplete call and the document-ready handler, in
            // that order.
            writer.WriteLine("});});");
            writer.Write("</script>");
        }
    }
}
