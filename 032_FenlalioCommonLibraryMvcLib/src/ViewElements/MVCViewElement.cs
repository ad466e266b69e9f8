namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Base of the view elements: writes one tag with its attributes, event handlers and children,
    /// then the element's instructions (scripts) after it. An element that is not visible writes
    /// only its marker, a hidden placeholder that keeps its place in the page.
    /// </summary>
    [Serializable]
    public class MVCViewElement : IMVCViewElement, IMVCViewDragAndDropBaseElement
    {
        public const string SPAN_TAG = "span";

        /// <summary>
        /// Attribute naming the view-model property an element edits on the client.
        /// </summary>
        public const string DATA_MODEL_PROPERTY_ATTRIBUTE = "data-modelproperty";

        private const string SENTENCE_CODE_ATTRIBUTE = "data-sentencecode";

        /// <summary>
        /// Prefix of the custom data attributes.
        /// </summary>
        public const string DATA_ATTRIBUTE_PREFIX = "data-";

        /// <summary>
        /// Name (after the data- prefix) of the attribute holding the JSON sentence values.
        /// </summary>
        public const string SENTENCE_VALUES_ATTRIBUTE_NAME = "sentencevalues";

        private string _id;
        private string _clientId;
        private string _cssClass;
        [NonSerialized]
        private MVCControllerBase _controller;
        [NonSerialized]
        private Func<INode> _valueNode;
        private Dictionary<string, string> _attributes = new Dictionary<string, string>();
        private Dictionary<IValueWrapper<string>, IValueWrapper<string>> _addAttributes = new Dictionary<IValueWrapper<string>, IValueWrapper<string>>();
        private MVCViewElementCollection _instructions = new MVCViewElementCollection();
        private MVCViewElementTriggerCollection _onClick = new MVCViewElementTriggerCollection();
        private MVCViewElementTriggerCollection _onChange = new MVCViewElementTriggerCollection();
        private MVCViewElementTriggerCollection _onFocus = new MVCViewElementTriggerCollection();
        private MVCViewElementTriggerCollection _onBlur = new MVCViewElementTriggerCollection();
        private MVCViewElementTriggerCollection _onKeyPress = new MVCViewElementTriggerCollection();
        private MVCViewElementHoverCollection _onMouseHover = new MVCViewElementHoverCollection();
        private IValueWrapper<int?> _disabledElemNumOfCharsToDisplay = new PrimitiveValueWrapper<int>();
        private List<string> _styles;

        public MVCViewElement()
            : this(null)
        {
        }

        public MVCViewElement(string sentenceCode = null)
        {
            SentenceCode = sentenceCode;
            if (!String.IsNullOrEmpty(sentenceCode))
            {
                _attributes[SENTENCE_CODE_ATTRIBUTE] = sentenceCode;
            }
        }

        #region Identity

        public virtual string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The id written in the page: the one set here, or else the Id, with the model's element
        /// prefix unless the element has a fixed id.
        /// </summary>
        public string ClientId
        {
            get
            {
                if (_clientId != null)
                {
                    return _clientId;
                }
                if (String.IsNullOrEmpty(Id))
                {
                    return Id;
                }
                if (Controller == null || (HasFixedId != null && HasFixedId.HasValue && HasFixedId.Value == true))
                {
                    return Id;
                }
                return Controller.GetId(Id);
            }
            set { _clientId = value; }
        }

        /// <summary>
        /// When true the client id is the Id as it is, without the model's element prefix.
        /// </summary>
        public IValueWrapper<bool?> HasFixedId { get; set; }

        /// <summary>
        /// Code of the sentence that translates the element; written as data-sentencecode.
        /// </summary>
        public string SentenceCode { get; set; }

        #endregion

        /// <summary>
        /// Sets the code of the sentence that translates the element.
        /// </summary>
        public void SetSentenceCode(string sentenceCode)
        {
            SentenceCode = sentenceCode;
        }

        #region Context

        public MVCControllerBase Controller
        {
            get { return _controller; }
            set { _controller = value; }
        }

        public virtual MVCViewElement ParentElement { get; set; }

        /// <summary>
        /// Element whose instructions this element's own instructions are rendered with.
        /// </summary>
        public MVCViewElement ParentInstructionElement { get; set; }

        /// <summary>
        /// Element whose value a postback made from this element sends instead.
        /// </summary>
        public MVCViewElement PostElement { get; set; }

        /// <summary>
        /// Node the element shows; its visibility and enabled state apply to the element.
        /// </summary>
        public Func<INode> ValueNode
        {
            get { return _valueNode; }
            set { _valueNode = value; }
        }

        /// <summary>
        /// Key of the element data kept in the model for this element between requests.
        /// </summary>
        public string DataKey { get; set; }

        /// <summary>
        /// Key of the context (row, item) the element belongs to, sent back with its events.
        /// </summary>
        public string ContextKey { get; set; }

        public string ContextId { get; set; }

        public string ParentContextId { get; set; }

        public MVCViewElementViewMode ViewMode { get; set; }

        #endregion

        #region Appearance

        /// <summary>
        /// The class set here, or else DefaultCssClass.
        /// </summary>
        public virtual string CssClass
        {
            get { return _cssClass ?? DefaultCssClass; }
            set { _cssClass = value; }
        }

        protected virtual string DefaultCssClass
        {
            get { return null; }
        }

        protected virtual string TagName
        {
            get { return null; }
        }

        protected virtual bool HasChildren
        {
            get { return true; }
        }

        /// <summary>
        /// Visible until set otherwise (the grid columns and steps read IsVisible.Value.Value); null
        /// also means visible.
        /// </summary>
        public virtual IValueWrapper<bool?> IsVisible { get; set; } = BooleanValueWrapper.TRUE;

        /// <summary>
        /// None hides the element with display:none (and leaves it out of print views).
        /// </summary>
        public MVCViewElementDisplay? Display { get; set; }

        public Unit Width { get; set; }

        public Unit Height { get; set; }

        public IValueWrapper<string> Title { get; set; }

        public IValueWrapper<string> Alt { get; set; }

        public RenderValueMode AltTextMode { get; set; }

        public IValueWrapper<string> HelpText { get; set; }

        /// <summary>
        /// Disabled (or in teaser mode) because the company's resources do not include it.
        /// </summary>
        public bool? DisableByResource { get; set; }

        /// <summary>
        /// Not rendered because the company's resources do not include it.
        /// </summary>
        public bool? InvisibleByResource { get; set; }

        public bool UseTeaser { get; set; }

        public bool UseTeaserNotEnoughCredits { get; set; }

        /// <summary>
        /// How many characters of its text a disabled element shows before the ellipsis.
        /// </summary>
        public IValueWrapper<int?> DisabledElemNumOfCharsToDisplay
        {
            get { return _disabledElemNumOfCharsToDisplay; }
            set { _disabledElemNumOfCharsToDisplay = value; }
        }

        /// <summary>
        /// Written after text shortened to DisabledElemNumOfCharsToDisplay characters.
        /// </summary>
        public string EllipsisSymbol { get; set; }

        /// <summary>
        /// Extra attributes written as they are; names are written in lower case.
        /// </summary>
        public Dictionary<string, string> Attributes
        {
            get { return _attributes; }
            set { _attributes = value; }
        }

        /// <summary>
        /// Extra attributes whose names and values are read when the element is written.
        /// </summary>
        public Dictionary<IValueWrapper<string>, IValueWrapper<string>> AddAttributes
        {
            get { return _addAttributes; }
            set { _addAttributes = value; }
        }

        #endregion

        #region Events and instructions

        /// <summary>
        /// Elements (mostly scripts) written right after this element.
        /// </summary>
        public MVCViewElementCollection Instructions
        {
            get { return _instructions; }
            set { _instructions = value; }
        }

        public MVCViewElementTriggerCollection OnClick
        {
            get { return _onClick; }
            set { _onClick = value; }
        }

        public MVCViewElementTriggerCollection OnChange
        {
            get { return _onChange; }
            set { _onChange = value; }
        }

        public MVCViewElementTriggerCollection OnFocus
        {
            get { return _onFocus; }
            set { _onFocus = value; }
        }

        public MVCViewElementTriggerCollection OnBlur
        {
            get { return _onBlur; }
            set { _onBlur = value; }
        }

        public MVCViewElementTriggerCollection OnKeyPress
        {
            get { return _onKeyPress; }
            set { _onKeyPress = value; }
        }

        public MVCViewElementHoverCollection OnMouseHover
        {
            get { return _onMouseHover; }
            set { _onMouseHover = value; }
        }

        /// <summary>
        /// Client filter and filter item the element is shown under.
        /// </summary>
        public IValueWrapper<string> FilterKey { get; set; }

        public IValueWrapper<string> FilterItemKey { get; set; }

        #endregion

        #region Drag and drop

        public IValueWrapper<bool?> IsDroppable { get; set; }

        public IValueWrapper<bool?> IsDraggable { get; set; }

        /// <summary>
        /// When true, dragging is switched on by a script written after the element.
        /// </summary>
        public IValueWrapper<bool?> EnableDragOnRender { get; set; }

        public IValueWrapper<string> ObjectId { get; set; }

        public IValueWrapper<string> ParentObjectId { get; set; }

        public IValueWrapper<string> ObjectType { get; set; }

        /// <summary>
        /// Object types that may be dropped on the element.
        /// </summary>
        public IList<IValueWrapper<string>> AcceptedTypes { get; set; }

        public EnumValueWrapper<DroppableVisibility> DroppableObjectVisibility { get; set; }

        /// <summary>
        /// Action called when an object is dropped on the element.
        /// </summary>
        public MVCViewElementCallActionTrigger DropAction { get; set; }

        #endregion

        #region Rendering

        /// <summary>
        /// Writes the element, or only its marker when it is not visible.
        /// </summary>
        public void Render(HtmlTextWriter writer)
        {
            if (IsElementVisible())
            {
                ValidateTagName();
                AddElementTriggers();
                KeepPermissions2MVVM();
                RenderInternal(writer);
            }
            else
            {
                RenderMarker(writer);
            }
        }

        public void RenderElementMarker(HtmlTextWriter writer)
        {
            RenderMarker(writer);
        }

        /// <summary>
        /// Refreshes the binds between the element's value and the model without rendering.
        /// </summary>
        public virtual void UpdateModelBinds()
        {
        }

        /// <summary>
        /// Writes the tag with its attributes and children, then the instructions and the
        /// drag, filter and hover scripts. Hidden elements are left out of print views.
        /// </summary>
        protected virtual void RenderInternal(HtmlTextWriter writer)
        {
            if (ViewMode == MVCViewElementViewMode.Print && Display == MVCViewElementDisplay.None)
            {
                return;
            }

            AddElementInstructions();

            writer.Write("<" + TagName);
            WriteAttributes(writer);
            if (HasChildren)
            {
                writer.Write(">");
                WriteChildren(writer);
                writer.Write("</" + TagName + ">");
            }
            else
            {
                writer.Write("/>");
            }

            WriteInstructions(writer);

            if (EnableDragOnRender != null && EnableDragOnRender.HasValue && EnableDragOnRender.Value == true)
            {
                RenderEnableDrag(writer, Controller);
            }

            RenderAddToFilters(writer);

            WriteOnMouseHover(writer);
        }

        /// <summary>
        /// A hidden empty tag with the element's id, where the element can be shown later.
        /// Elements without an id have no marker.
        /// </summary>
        protected virtual void RenderMarker(HtmlTextWriter writer)
        {
            string clientId = ClientId;
            if (!String.IsNullOrEmpty(clientId) && !String.IsNullOrEmpty(TagName))
            {
                writer.Write("<{0} id=\"{1}\" style=\"display:none\"></{0}>", TagName, clientId);
            }
        }

        /// <summary>
        /// Elements written through RenderInternal need a tag name.
        /// </summary>
        protected virtual void ValidateTagName()
        {
            if (String.IsNullOrEmpty(TagName))
            {
                throw new InvalidOperationException(String.Format("The element \"{0}\" of type {1} has no tag name.", Id, GetType().FullName));
            }
        }

        /// <summary>
        /// Writes the id, class, title, style, the attribute collections and the event handlers.
        /// </summary>
        protected virtual void WriteAttributes(HtmlTextWriter writer)
        {
            _styles = new List<string>();

            string clientId = ClientId;
            if (!String.IsNullOrEmpty(clientId))
            {
                WriteAttribute(HtmlTextWriterAttribute.Id, clientId, writer);
            }

            string cssClass = CssClass;
            if (!String.IsNullOrEmpty(cssClass))
            {
                WriteAttribute(HtmlTextWriterAttribute.Class, cssClass, writer);
            }

            if (Title != null && Title.HasValue && !Attributes.ContainsKey("title"))
            {
                WriteAttribute(HtmlTextWriterAttribute.Title, Title.Value, writer);
            }

            WriteAltTextAttribute(writer);

            if (Display == MVCViewElementDisplay.None)
            {
                _styles.Add("display:none");
            }
            AddWidthAttribute();
            AddHeightAttribute();
            AddStyles();

            string style = null;
            foreach (KeyValuePair<string, string> attribute in Attributes)
            {
                if (String.Equals(attribute.Key, "style", StringComparison.OrdinalIgnoreCase))
                {
                    style = attribute.Value;
                }
                else
                {
                    WriteAttribute(attribute.Key, attribute.Value, writer);
                }
            }
            foreach (KeyValuePair<IValueWrapper<string>, IValueWrapper<string>> attribute in AddAttributes)
            {
                if (attribute.Key != null && attribute.Key.HasValue && attribute.Value != null && attribute.Value.HasValue)
                {
                    if (String.Equals(attribute.Key.Value, "style", StringComparison.OrdinalIgnoreCase))
                    {
                        style = String.IsNullOrEmpty(style) ? attribute.Value.Value : style.TrimEnd(';') + ";" + attribute.Value.Value;
                    }
                    else
                    {
                        WriteAttribute(attribute.Key.Value, attribute.Value.Value, writer);
                    }
                }
            }
            if (_styles.Count > 0)
            {
                string added = String.Join(";", _styles);
                style = String.IsNullOrEmpty(style) ? added : style.TrimEnd(';') + ";" + added;
            }
            if (!String.IsNullOrEmpty(style))
            {
                WriteAttribute(HtmlTextWriterAttribute.Style, style, writer);
            }

            WriteDragAndDropAttributes(writer);

            WriteOnClickAttribute(writer);
            WriteOnChangeAttribute(writer);
            WriteOnFocusAttribute(writer);
            WriteOnBlurAttribute(writer);
            WriteEventAttribute("onkeypress", OnKeyPress, "keypress", writer);
        }

        /// <summary>
        /// The base element has no children of its own.
        /// </summary>
        protected virtual void WriteChildren(HtmlTextWriter writer)
        {
        }

        /// <summary>
        /// Writes text shortened to DisabledElemNumOfCharsToDisplay characters followed by the
        /// ellipsis symbol ("..." when none is set); shorter text is written whole.
        /// </summary>
        protected void WriteChildrenEllipsis(HtmlTextWriter writer, string text)
        {
            if (text == null)
            {
                return;
            }
            int? maxChars = DisabledElemNumOfCharsToDisplay != null ? DisabledElemNumOfCharsToDisplay.Value : null;
            if (maxChars.HasValue && text.Length > maxChars.Value)
            {
                writer.Write(HttpUtility.HtmlEncode(text.Substring(0, maxChars.Value)) + HttpUtility.HtmlEncode(EllipsisSymbol ?? "..."));
            }
            else
            {
                writer.Write(HttpUtility.HtmlEncode(text));
            }
        }

        /// <summary>
        /// Writes the instructions after the element; they take its controller and view mode.
        /// </summary>
        protected void WriteInstructions(HtmlTextWriter writer)
        {
            if (Instructions == null)
            {
                return;
            }
            foreach (MVCViewElement instruction in Instructions.ToList())
            {
                if (instruction != null)
                {
                    if (instruction.Controller == null)
                    {
                        instruction.Controller = Controller;
                    }
                    instruction.ViewMode = ViewMode;
                    instruction.Render(writer);
                }
            }
        }

        /// <summary>
        /// Hook for adding instructions just before the element is written.
        /// </summary>
        protected virtual void AddElementInstructions()
        {
        }

        /// <summary>
        /// Hook for adding triggers just before the element is written.
        /// </summary>
        protected virtual void AddElementTriggers()
        {
        }

        /// <summary>
        /// Hook for recording in the model which view-model values the element may change.
        /// </summary>
        protected virtual void KeepPermissions2MVVM()
        {
        }

        /// <summary>
        /// Writes a script that makes the element draggable.
        /// </summary>
        protected virtual void RenderEnableDrag(HtmlTextWriter writer, MVCControllerBase ctrl)
        {
            string clientId = ClientId;
            if (!String.IsNullOrEmpty(clientId))
            {
                writer.Write("<script type=\"text/javascript\">enableElementDrag($('#{0}'));</script>", HttpUtility.JavaScriptStringEncode(clientId));
            }
        }

        /// <summary>
        /// Puts the element under its client filter item, when it has one.
        /// </summary>
        protected void RenderAddToFilters(HtmlTextWriter writer)
        {
            if (Controller != null && FilterKey != null && FilterKey.HasValue && FilterItemKey != null && FilterItemKey.HasValue)
            {
                Controller.AddElementToFilter(FilterKey, FilterItemKey, ClientId);
            }
        }

        protected void WriteOnMouseHover(HtmlTextWriter writer)
        {
            if (OnMouseHover != null)
            {
                foreach (MVCViewElementHover hover in OnMouseHover)
                {
                    hover.Render(this, writer);
                }
            }
        }

        /// <summary>
        /// Writes a script that asks the client translator to translate the element's text.
        /// </summary>
        protected void RenderTranslateThisElementScript(HtmlTextWriter writer)
        {
            string clientId = ClientId;
            if (!String.IsNullOrEmpty(clientId) && Attributes.ContainsKey(SENTENCE_CODE_ATTRIBUTE))
            {
                writer.Write("<script type=\"text/javascript\">translateElement($('#{0}'));</script>", HttpUtility.JavaScriptStringEncode(clientId));
            }
        }

        /// <summary>
        /// Applies the resource rules to the element: hidden or disabled when the company's
        /// resources say so.
        /// </summary>
        public void ValidateAccessByServiceconfiguration()
        {
            if (InvisibleByResource == true)
            {
                IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        #endregion

        #region Attributes

        protected virtual void WriteOnClickAttribute(HtmlTextWriter writer)
        {
            WriteEventAttribute("onclick", OnClick, "click", writer);
        }

        protected virtual void WriteOnChangeAttribute(HtmlTextWriter writer)
        {
            WriteEventAttribute("onchange", OnChange, "change", writer);
        }

        protected virtual void WriteOnFocusAttribute(HtmlTextWriter writer)
        {
            WriteEventAttribute("onfocus", OnFocus, "focus", writer);
        }

        protected virtual void WriteOnBlurAttribute(HtmlTextWriter writer)
        {
            WriteEventAttribute("onblur", OnBlur, "blur", writer);
        }

        /// <summary>
        /// Writes the alternative text as an alt attribute.
        /// </summary>
        protected virtual void WriteAltTextAttribute(HtmlTextWriter writer)
        {
            if (Alt != null && Alt.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Alt, MvcHtmlHelper.NormalizeValue(Alt.Value, AltTextMode), writer);
            }
        }

        /// <summary>
        /// Adds the width to the element's style.
        /// </summary>
        /// <summary>
        /// Lets an element add its own inline style entries through AddStyle.
        /// </summary>
        protected virtual void AddStyles()
        {
        }

        /// <summary>
        /// Adds one inline style entry, e.g. "color:red"; only while attributes are written.
        /// </summary>
        protected void AddStyle(string style)
        {
            if (_styles != null && !String.IsNullOrEmpty(style))
            {
                _styles.Add(style);
            }
        }

        protected virtual void AddWidthAttribute()
        {
            if (!Width.IsEmpty && _styles != null)
            {
                _styles.Add("width:" + Width.ToString());
            }
        }

        /// <summary>
        /// Adds the height to the element's style.
        /// </summary>
        protected virtual void AddHeightAttribute()
        {
            if (!Height.IsEmpty && _styles != null)
            {
                _styles.Add("height:" + Height.ToString());
            }
        }

        public virtual string GetFormValueId()
        {
            return ClientId;
        }

        /// <summary>
        /// jQuery method that reads the element's value on the client.
        /// </summary>
        public virtual string GetFormValueJQueryMethod()
        {
            return "val()";
        }

        /// <summary>
        /// Writes name="value"; the name in lower case, the value as given.
        /// </summary>
        protected void WriteAttribute(HtmlTextWriterAttribute attribute, string value, HtmlTextWriter writer)
        {
            WriteAttribute(attribute.ToString(), value, writer);
        }

        protected void WriteAttribute(string name, string value, HtmlTextWriter writer)
        {
            writer.WriteAttribute(name.ToLowerInvariant(), value ?? String.Empty);
        }

        /// <summary>
        /// The tag that marks the element as invalid in an Ajax answer.
        /// </summary>
        protected string GetSetInvalidDeclaration(string elementId)
        {
            return String.Format("<invalid id=\"{0}\"/>", elementId);
        }

        /// <summary>
        /// The tag that marks the element as valid in an Ajax answer.
        /// </summary>
        public static string GetSetValidDeclaration(string elementId)
        {
            return String.Format("<valid id=\"{0}\"/>", elementId);
        }

        private void WriteEventAttribute(string attributeName, MVCViewElementTriggerCollection triggers, string eventName, HtmlTextWriter writer)
        {
            if (triggers != null && triggers.Count > 0)
            {
                writer.Write(" {0}=\"", attributeName);
                foreach (MVCViewElementTrigger trigger in triggers)
                {
                    trigger.Render(this, writer, eventName);
                }
                writer.Write("\"");
            }
        }

        private void WriteDragAndDropAttributes(HtmlTextWriter writer)
        {
            bool draggable = IsDraggable != null && IsDraggable.HasValue && IsDraggable.Value == true;
            bool droppable = IsDroppable != null && IsDroppable.HasValue && IsDroppable.Value == true;
            if (!draggable && !droppable)
            {
                return;
            }
            if (draggable)
            {
                WriteAttribute("data-draggable", "true", writer);
            }
            if (droppable)
            {
                WriteAttribute("data-droppable", "true", writer);
                if (AcceptedTypes != null && AcceptedTypes.Count > 0)
                {
                    WriteAttribute("data-acceptedtypes", String.Join(",", AcceptedTypes.Where(t => t != null && t.HasValue).Select(t => t.Value)), writer);
                }
                if (DroppableObjectVisibility != null && DroppableObjectVisibility.HasValue)
                {
                    WriteAttribute("data-droppablevisibility", DroppableObjectVisibility.Value.ToString(), writer);
                }
                if (DropAction != null)
                {
                    writer.Write(" data-dropaction=\"");
                    DropAction.Render(this, writer, "drop");
                    writer.Write("\"");
                }
            }
            if (ObjectId != null && ObjectId.HasValue)
            {
                WriteAttribute("data-objectid", ObjectId.Value, writer);
            }
            if (ParentObjectId != null && ParentObjectId.HasValue)
            {
                WriteAttribute("data-parentobjectid", ParentObjectId.Value, writer);
            }
            if (ObjectType != null && ObjectType.HasValue)
            {
                WriteAttribute("data-objecttype", ObjectType.Value, writer);
            }
        }

        /// <summary>
        /// Visible unless IsVisible says no, the resources hide the element, or its node is not
        /// visible.
        /// </summary>
        private bool IsElementVisible()
        {
            if (InvisibleByResource == true)
            {
                return false;
            }
            if (IsVisible != null && IsVisible.HasValue && IsVisible.Value == false)
            {
                return false;
            }
            if (ValueNode != null)
            {
                INode node = ValueNode();
                if (node != null && !node.IsVisible)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
