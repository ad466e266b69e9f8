/*
 * Renders a checkbox input paired with a hidden field that carries its posted value, plus inline
 * JavaScript that keeps the two in step. The checkbox gets no name attribute; the hidden field
 * takes Name, so the form posts the hidden value rather than the checkbox's own. The checked state
 * comes from an explicit IsChecked setting, or else from the bound value node. That state drives
 * both the checked attribute and the hidden field's initial value. HasSelectAll,
 * InsideColumnHeader and RenderAsButton switch on select-all scripts and button styling.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Web.UI;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// MVCViewCheckBox Class
    /// </summary>
    public class MVCViewCheckBox : MVCViewInputElement {
        /// <summary>
        /// Hidden companion field, built anew by RenderMarker or RenderInternal. GetFormValueId
        /// needs one of them to have run first.
        /// </summary>
        private MVCViewHidden _hdnChk;
        private IValueWrapper<string> _value;

        private bool _setHiddenOnChange;
        /// <summary>
        /// Gets or sets the SetHiddenOnChange
        /// </summary>
        public bool SetHiddenOnChange {
            get {
                return _setHiddenOnChange;
            }
            set
            {
                _setHiddenOnChange = value;
            }
        }
        
        /// <summary>
        /// Gets the HiddenValueCssClass
        /// </summary>
        public virtual string HiddenValueCssClass {
            get {
                // Null by default; subclasses override it to give the hidden field a CSS class.
                return null;
            }
        }

        private bool? _isChecked = null;

        /// <summary>
        /// Gets or sets the IsChecked property
        /// </summary>
        public bool IsChecked {
            // An explicitly set value wins. Otherwise the value node is invoked and read as a
            // nullable bool, and anything else counts as unchecked: no node, another type, or no
            // value.
            get {
                bool isChecked = false;
                if (_isChecked.HasValue)
                {
                    isChecked = _isChecked.Value;
                }
                else if (ValueNode != null)
                {
                    IValueWrapper<bool?> valueNode = ValueNode.Invoke() as IValueWrapper<bool?>;

                    if (valueNode != null && valueNode.HasValue)
                    {
                        isChecked = valueNode.Value.Value;
                    }
                }
                return isChecked;
            }
            set
            {
                _isChecked = value;
            }
        }

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public IValueWrapper<string> Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }

        /// <summary>
        /// Nullable, but the script choice below treats null the same as false.
        /// </summary>
        private bool? _insideColumnHeader = false;

        /// <summary>
        /// Indicates if a certain checkBox its inside the column header
        /// </summary>
        public bool? InsideColumnHeader {
            get
            {
                return _insideColumnHeader;
            }
            set
            {
                _insideColumnHeader = value;
            }
        }

        private bool? _hasSelectAll = false;
        /// <summary>
        /// Gets or sets the HasSelectAll
        /// </summary>
        public bool? HasSelectAll {
            get {
                return _hasSelectAll;
            }
            set {
                _hasSelectAll = value;
            }
        }

        private bool _renderAsButton = false;
        /// <summary>
        /// Indicates wheter or not the checkbox will appear wrapped in a button
        /// </summary>
        public bool RenderAsButton {
            get {
                return _renderAsButton;
            }
            set {
                _renderAsButton = value;
            }
        }

        /// <summary>
        /// Element constructor
        /// </summary>
        /// <param name="sentenceCode"></param>
        public MVCViewCheckBox(string sentenceCode = null)
                : base(sentenceCode) {
        }

        /// <summary>
        /// Render Marker
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderMarker(HtmlTextWriter writer)
        {
            
            // Marker rendering gets a minimal hidden field with Id and Name but no value binding.
            // That is enough for GetFormValueId to return its client id.
            _hdnChk = new MVCViewHidden(null);
            _hdnChk.Id = string.Format("{0}_hdn", Id);
            _hdnChk.Name = Name;
            
            _hdnChk.Controller = Controller;
            
            base.RenderMarker(writer);

        }
        
        /// <summary>
        /// Render Element
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderInternal(HtmlTextWriter writer) {
            // A fresh hidden field is built on each render, bound to the same value node and
            // binding settings as the checkbox. Its id is suffixed _hdn, so chkActive gives
            // chkActive_hdn.
            _hdnChk = new MVCViewHidden(null);
            _hdnChk.Id = string.Format("{0}_hdn", Id);
            _hdnChk.Name = Name;
            _hdnChk.CssClass = HiddenValueCssClass;
            _hdnChk.Controller = Controller;
            _hdnChk.ValueNode = ValueNode;
            _hdnChk.AvoidValueBinding = AvoidValueBinding;

            bool isChecked = IsChecked;
            // With no Value, the hidden field holds the lowercase state, true or false. With a
            // Value, it holds that value only when checked, and IsEnabled is false when unchecked.
            if (_value == null) {
                _hdnChk.Value = new StringValueWrapper(isChecked.ToString().ToLower());
            }
            else {
                if (isChecked) {
                    _hdnChk.Value = _value;
                }
                _hdnChk.IsEnabled = isChecked;
            }

            MVCViewElementJavascriptTrigger javaScriptTrigger
                = new MVCViewElementJavascriptTrigger();

            // Picks one of five client scripts. Under HasSelectAll, a header box calls
            // selectAllCheckBoxs, a box without Value calls setCheckedAndCheckSelectAll, and one
            // with Value calls setCheckBoxHiddenValue, each also passing ClientName as a script
            // expression. Otherwise the hidden field is set from this.checked or through
            // setCheckBoxHiddenValue.
            if (_hasSelectAll.GetValueOrDefault() && _hasSelectAll.HasValue) {
                if (_insideColumnHeader.GetValueOrDefault() && _insideColumnHeader.HasValue) {
                    javaScriptTrigger.Javascript =String.Format("selectAllCheckBoxs(this, {0});", ClientName);
                }
                else if (_value == null) {
                    javaScriptTrigger.Javascript = String.Format("setCheckedAndCheckSelectAll(this, {0});", ClientName);
                }
                else {
                    javaScriptTrigger.Javascript =
                            String.Format("setCheckBoxHiddenValue(this, '{0}', '{1}', {2});",
                            _hdnChk.ClientId, _value.Value, ClientName);
                }
            }
            else {
                if (_value == null) {
                    // jQuery's val stores the boolean as the string true or false, the same form
                    // the hidden field starts with above.
                    javaScriptTrigger.Javascript =
                            String.Format("$('#{0}').val(this.checked);", _hdnChk.ClientId);
                }
                else {
                    javaScriptTrigger.Javascript =
                             String.Format("setCheckBoxHiddenValue(this, '{0}', '{1}');",
                             _hdnChk.ClientId, _value.Value);
                }
            }

            // The sync script goes to the front of the click triggers, or of the change triggers
            // when SetHiddenOnChange is set, ahead of any triggers already in the list.
            if (!_setHiddenOnChange) {
                OnClick.Insert(0, javaScriptTrigger);  //trigger onClick                
            }

            else {
                OnChange.Insert(0, javaScriptTrigger); //onChange Event
            }

            // The checkbox is written first, the hidden field right after it, then the optional
            // button script.
            base.RenderInternal(writer);
            _hdnChk.Render(writer);

            //Render checkbox as button
            RenderCheckBoxAsButton(writer);
        }

        /// <summary>
        /// Renders the RenderAsButton attribute
        /// </summary>
        /// <param name="writer"></param>
        private void RenderCheckBoxAsButton(HtmlTextWriter writer) {
            // Emits an inline script that calls renderAsButton on the jQuery object for this
            // checkbox's client id. Nothing is written when RenderAsButton is false.
            if (RenderAsButton) {
                writer.Write("<script Type=\"text/javascript\">");

                //Change the checkbox to checkbox button method
                writer.Write("$('#{0}').renderAsButton();" , ClientId);

                writer.Write("</script>");
            }
        }

        /// <summary>
        /// Writes the unique attributes of the checkbox
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteAttributes(HtmlTextWriter writer) {

            base.WriteAttributes(writer);

            //checkBox
            WriteAttribute(HtmlTextWriterAttribute.Type, "checkbox", writer);

            //Check if checked
            bool isChecked = IsChecked;

            // Only a checked box gets the attribute, with the value true. An unchecked box omits
            // it, since the attribute's presence alone marks a checkbox as checked.
            if (isChecked) {
                WriteAttribute(HtmlTextWriterAttribute.Checked, isChecked
                        .ToString().ToLower(), writer);
            }
        }

        /// <summary>
        /// Renders the field name defined by the user
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderName(HtmlTextWriter writer) {
            //Don't render the html attribute
        }

        /// <summary>
        /// Gets the FormValue id
        /// </summary>
        /// <returns></returns>
        public override string GetFormValueId() {
            
            // Throws if called before either render step has built the hidden field. Afterwards it
            // returns the hidden field's client id, since that field is what carries the value.
            if (_hdnChk == null) {
                throw new System.InvalidOperationException(string.Format("Hidden field for the CheckBox \"{0}\" its not initialized!", Id));
            }
            return _hdnChk.ClientId;
        }
    }
}
