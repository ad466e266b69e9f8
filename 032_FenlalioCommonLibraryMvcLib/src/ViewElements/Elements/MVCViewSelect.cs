using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Class that renders a select or selectmany HTML element, based on the provided flags
    /// </summary>
    public class MVCViewSelect : MVCViewInputBase
    {
        private string _defaultFirstOptionText;
        private MVCViewElementCollection<MVCViewOption> _options;
        private IMVCViewElementCreator<MVCViewOption> _itemCreator;

        private bool _loadMSDropdownScript;
        private MVCViewEnumDropDownOrientation _dropDownOrientation;

        public MVCViewSelect(string sentenceCode = null) : base(sentenceCode) { }

        /// <summary>
        /// Gets or sets the _dropDownOrientation.
        /// </summary>
        /// <value>
        /// The _dropDownOrientation.
        /// </value>
        public MVCViewEnumDropDownOrientation DropDownOrientation
        {
            get { return _dropDownOrientation; }
            set { _dropDownOrientation = value; }
        }

        /// <summary>
        /// Get or Sets if LoadMSDropdownScript
        /// </summary>
        public bool LoadMSDropdownScript
        {
            get { return _loadMSDropdownScript; }
            set { _loadMSDropdownScript = value; }
        }

        /// <summary>
        /// Gets or sets if multiple options can be selected
        /// </summary>
        public bool AllowMultiple { get; set; }

        /// <summary>
        /// Gets or sets the options
        /// </summary>
        public MVCViewElementCollection<MVCViewOption> Options
        {
            get
            {
                return _options;
            }
            set
            {
                _options = value;
            }
        }

        /// <summary>
        /// Gets or sets the item creator
        /// </summary>
        public IMVCViewElementCreator<MVCViewOption> ItemCreator
        {
            get
            {
                return _itemCreator;
            }
            set
            {
                _itemCreator = value;
            }
        }

        /// <summary>
        /// The size of the element rendered
        /// </summary>
        public int Size { get; set; }

        private bool? _addDefaultOption;
        /// <summary>
        /// Getter/setter used to configure if the select element should add a default first option
        /// (Default value true)
        /// </summary>
        public bool AddDefaultOption
        {
            get
            {
                // An unset value counts as true, so a default first option is added unless it is
                // explicitly turned off.
                return _addDefaultOption == null ? true : _addDefaultOption.Value;
            }
            set
            {
                _addDefaultOption = value;
            }
        }

        /// <summary>
        /// Getter/setter that defines the text of the first option
        /// </summary>
        public string DefaultFirstOptionText
        {
            get
            {
                //if not defined
                if (string.IsNullOrEmpty(_defaultFirstOptionText))
                {
                    //if no options, show translation "no options available"
                    if (!HasChildren)
                    {
                        return Controller.GetGlobalSentenceValue("Global.MvcResources.SelectNoOptionsAvailable", "No options available");
                    }

                    //otherwise, show "please select..."
                    return Controller.GetGlobalSentenceValue("Global.MvcResources.SelectDefaultOptionText", "Please select...");
                }

                //if defined, return that
                return _defaultFirstOptionText;
            }
            set
            {
                _defaultFirstOptionText = value;
            }
        }

        protected override string TagName
        {
            get
            {
                // When disabled the element renders as a span, and WriteChildren then prints
                // option text instead of option tags.
                if (!IsEnabled)
                {
                    return SPAN_TAG;
                }

                return "select";
            }
        }

        /// <summary>
        /// Writes the multiple selection attributes
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            // The default CSS class is applied only to enabled selects, and it is stored on the
            // element, so later renders keep it.
            if (string.IsNullOrEmpty(CssClass) && IsEnabled)
            {
                CssClass = "FenlalioDropDown";
            }

            // Multiple takes precedence over Size; a Size of zero or less falls back to a size of
            // 1, which shows a single-line drop-down.
            if (AllowMultiple)
            {
                WriteAttribute(HtmlTextWriterAttribute.Multiple, true.ToString().ToLower(), writer);
            }
            else if (Size > 0)
            {
                WriteAttribute(HtmlTextWriterAttribute.Size, Size.ToString(), writer);
            }
            else
            {
                WriteAttribute(HtmlTextWriterAttribute.Size, 1.ToString(), writer);
            }

            //in the base class, write the other attributes(ID, others, css, etc)
            base.WriteAttributes(writer);
        }

        protected virtual void RenderOnChange(HtmlTextWriter writer)
        {
            if (OnChange.Count > 0)
            {
                writer.Write(" onchange=\"");

                //select can only have an onchange trigger, not postback
                foreach (Triggers.MVCViewElementTrigger trigger in OnChange)
                {
                    trigger.Render(this, writer, "change");
                }

                writer.Write("\"");
            }
        }

        /// <summary>
        /// Writes the option items
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Base children are written before the options, so they appear ahead of the first
            // option.
            base.WriteChildren(writer);

            if (ItemCreator != null)
            {

                // The option collection is rebuilt on every render when an ItemCreator is set,
                // replacing anything assigned to Options.
                _options = new MVCViewElementCollection<MVCViewOption>();

                // The placeholder option with an empty value is only for enabled single selects;
                // multi selects and read-only spans never get it.
                if (AddDefaultOption && !AllowMultiple && IsEnabled)
                {
                    MVCViewOption defaultOption = new MVCViewOption();
                    defaultOption.Text = new StringValueWrapper(DefaultFirstOptionText);
                    defaultOption.Value = new StringValueWrapper("");
                    defaultOption.Title = new StringValueWrapper(DefaultFirstOptionText);

                    _options.Add(defaultOption);
                }

                ItemCreator.AddElements(_options);

                //cycle through options and render children
                foreach (MVCViewOption option in _options)
                {
                    if (IsEnabled)
                    {
                        option.Render(writer);
                    }
                    else if (!IsEnabled && option.Text.HasValue)
                    {
                        //show only selected values
                        if (option.Selected)
                        {
                            writer.Write(HttpUtility.HtmlEncode(option.Text.Value));
                        }

                        //add break tag in multiple mode (select needs closing tag for multiple)
                        if (AllowMultiple)
                        {
                            // The break is written after every option with text in multiple mode,
                            // even ones whose text was not written.
                            writer.Write("<br/>");
                        }
                    }
                }
            }
            else if (_options != null)
            {
                //cycle through options and render children
                foreach (MVCViewOption option in _options)
                {
                    if (IsEnabled)
                    {
                        option.Render(writer);
                    }
                    else if (!IsEnabled && option.Selected && option.Text.HasValue)
                    {
                        writer.Write(HttpUtility.HtmlEncode(option.Text.Value));
                        //add break tag in multiple mode (select needs closing tag for multiple)
                        if (AllowMultiple)
                        {
                            writer.Write("<br/>");
                        }
                    }
                }
            }
        }

        protected override void RenderIsEnabled(HtmlTextWriter writer)
        {
            var isEnabled = IsEnabled;

            // If in read only or disabled mode and not in print mode, add a disabled tag
            if ((IsReadOnly || !isEnabled) && this.TagName != SPAN_TAG)
            {
                WriteAttribute(HtmlTextWriterAttribute.Disabled, "disabled", writer);
            }
        }

        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer)
        {
            if (!IsEnabled)
            {
                // Options are built a second time here just to find the sentence code, so
                // ItemCreator runs twice per disabled render.
                var selectedOptions = new MVCViewElementCollection<MVCViewOption>();
                if (ItemCreator != null)
                {
                    ItemCreator.AddElements(selectedOptions);
                }
                MVCViewOption selectedOption = null;
                // With more than one option the selected one is used; with exactly one it is used
                // even if not selected; with none no sentence code is set.
                if (selectedOptions != null && selectedOptions.Count > 1)
                {
                    selectedOption = selectedOptions.FirstOrDefault(opt => opt.Selected);
                }

                if (selectedOption == null && selectedOptions.Count == 1)
                {
                    selectedOption = selectedOptions.First();
                }
                if (selectedOption != null && !string.IsNullOrEmpty(selectedOption.SentenceCode))
                {
                    this.Attributes["data-sentencecode"] = selectedOption.SentenceCode;
                }

                // Marked as translated when there is no sentence code, or when it matches the
                // associated label's own sentence code.
                if (!this.Attributes.ContainsKey("data-sentencecode")
                    || (this.AssociatedLabel != null && this.AssociatedLabel.SentenceCode.Equals(Attributes["data-sentencecode"])))
                {
                    this.Attributes["data-translated"] = true.ToString();
                }

            }
            base.RenderInternal(writer);

            if (Options != null)
            {
                // The sentence code of the selected option is copied to the element on the client,
                // matching any id ending with this Id.
                if (Options.FirstOrDefault(o => o.Selected) != null)
                {
                    if (Options.FirstOrDefault(o => o.Selected).Attributes != null)
                    {
                        if (Options.FirstOrDefault(o => o.Selected).Attributes.ContainsKey("data-sentencecode"))
                        {
                            string value = Options.FirstOrDefault(o => o.Selected).Attributes["data-sentencecode"];
                            // The value goes through JavaScriptStringEncode because it is placed
                            // inside a double-quoted script string.
                            writer.Write($"<script language=\"javascript\" type=\"text/javascript\">$(\"[id$='{Id}']\").attr(\"data-sentencecode\",{$"\""}{ HttpUtility.JavaScriptStringEncode(value)}{$"\""});</script>");
                        }
                    }
                }
            }

            //load the MSDropdown script, if needed
            if (LoadMSDropdownScript)
            {
                // Anything other than UP, including DOWN, opens the drop-down in its default
                // direction.
                switch (this.DropDownOrientation)
                {
                    case MVCViewEnumDropDownOrientation.UP:
                        writer.Write("<script language=\"javascript\" type=\"text/javascript\">");
                        writer.Write("$(\"document\").ready(function(e) {	 $(\"#" + this.Id + "\").msDropDown({openDirection:'alwaysUp'});});");
                        writer.Write("</script>");
                        break;

                    case MVCViewEnumDropDownOrientation.DOWN:
                    default:

                        writer.Write("<script language=\"javascript\" type=\"text/javascript\">");
                        writer.Write("$(\"document\").ready(function(e) {	 $(\"#" + this.Id + "\").msDropDown();});");
                        writer.Write("</script>");
                        break;
                }

            }
        }
    }
}
