/*
 * Lazily builds the view-element tree for the operating-system "More info" section: a collapsible
 * summary widget holding a content div, which holds a description label and a compatible-versions
 * container with its own label, a table wrapping a repeater of version rows, and an upgrade table.
 * Each Initialize method creates its element only while its field is still null, then calls the
 * initializers of its children and adds them to its ChildElements in a fixed order. Visibility is
 * given as delegates that read the model when they are evaluated, not when the element is built.
 * The repeater and its row creator share the model's CompatibleVersions node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
#pragma warning disable 109
    #region usings

    
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    #endregion //Usings
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.SystemRequirementsValidatorCommonModel>
    {
		/// <summary>
		/// Backing fields for each element of the section; each Initialize method fills its own
		/// field once and later calls reuse it, so a field set in advance is kept as it is.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divOS;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget _sumOSCollapsibleWidget;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divOSCollapsibleContentContainer;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOSDescriptionLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divOSCompatibleVersionsContainer;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOSCompatibleVersionsLabel;
		/// <summary>
		/// Table that wraps the repeater of version rows, kept apart from the upgrade table
		/// declared below.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divOSCompatibleVersionsContainerTblOSCompatibleVersions;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptOSCompatibleVersionsRepeater;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblOSCompatibleVersionUpgradeTable;

        /// <summary>
        /// Entry point of the section: calling it builds the whole subtree below the widget,
        /// because each initializer calls the ones for its children.
        /// </summary>
        public virtual void InitializeOSCollapsibleWidgetElement()
        {
            if (this._sumOSCollapsibleWidget == null)
            {
                 // One wrapper instance is shared by HelpText and Title, while WidgetTitle below
                 // gets its own wrapper with the same text.
                 var value = new StringValueWrapper(@"More info");
                _sumOSCollapsibleWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("CommonLibrary.Common.SystemRequirementsValidatorCommon.sumOSCollapsibleWidget")
                {

	                Controller = this,

	                Id = @"sumOSCollapsibleWidget",

	                CssClass = @"HealthCheckCollapsible Hidden",

	                IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate { return Model.OSMoreInfo.Value.Description.HasValue || Model.OSMoreInfo.Value.UpgradeLink.HasValue || Model.OSMoreInfo.Value.CompatibleVersions.HasValue && Model.OSMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0; }),

	                ParentElement = _divOS,

	                HelpText = value,

	                Title = value,

                };
                // The collection has to exist before the content container is added to it in the
                // next steps.
                _sumOSCollapsibleWidget.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                  _sumOSCollapsibleWidget.WidgetTitle = new StringValueWrapper(@"More info");

                    _sumOSCollapsibleWidget.UseElevator = BooleanValueWrapper.TRUE;

                    _sumOSCollapsibleWidget.ShowTitle = BooleanValueWrapper.TRUE;

                    _sumOSCollapsibleWidget.ContentStartsClosed = new BooleanValueWrapper(true);

                    _sumOSCollapsibleWidget.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Right;

	            
		// Runs after the widget field is assigned, so the child's ParentElement picks up the
		// widget and not null.
		InitializeOSCollapsibleContentContainerElement();
		_sumOSCollapsibleWidget.ChildElements.Add(_divOSCollapsibleContentContainer);
            }
        }

        public virtual void InitializeOSCollapsibleContentContainerElement()
        {
            if (this._divOSCollapsibleContentContainer == null)
            {
                _divOSCollapsibleContentContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {

	                Controller = this,

	                Id = @"divOSCollapsibleContentContainer",

	                CssClass = @"HealthCheckCollapsibleIndent",

	                ParentElement = this._sumOSCollapsibleWidget,
                };
                 // The order of the Add calls below sets the order of the children: description
                 // first, then the versions container.
                 _divOSCollapsibleContentContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            InitializeOSDescriptionLabelElement();
            _divOSCollapsibleContentContainer.ChildElements.Add(_lblOSDescriptionLabel);
            InitializeOSCompatibleVersionsContainerElement();
            _divOSCollapsibleContentContainer.ChildElements.Add(_divOSCompatibleVersionsContainer);
            }
        }

        public virtual void InitializeOSDescriptionLabelElement()
        {
            if (this._lblOSDescriptionLabel == null)
            {
                _lblOSDescriptionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
                {

	                Controller = this,

	                Id = @"lblOSDescriptionLabel",

	                CssClass = @"TextRules5 DocumentGroupDetailPlace",

	                IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate { return Model.OSMoreInfo.Value.Description.HasValue; }),

	                ParentElement = this._divOSCollapsibleContentContainer,
                };
                // Text is the model's description only when both OSMoreInfo and Description have
                // values; otherwise it is null, and the type test below is false.
                this._lblOSDescriptionLabel.Text = Model.OSMoreInfo.HasValue && Model.OSMoreInfo.Value.Description.HasValue ? Model.OSMoreInfo.Value.Description : null;
            // Only format wrappers get the extra attribute; each of their values becomes a JSON
            // entry with an empty separator, and a value without content becomes an empty string,
            // so values "x" and none give [{"", "x"}, {"", ""}].
            if (_lblOSDescriptionLabel.Text is StringFormatValueWrapper)
            {
                var list = new System.Collections.Generic.List<object>();
                var stringValueWrapper = _lblOSDescriptionLabel.Text as StringFormatValueWrapper;
                foreach(var value in stringValueWrapper.Values)
                {
                    list.Add(new {Separator = string.Empty, Value = value.HasValue? value.Value : string.Empty});
                }
                // Written as an HTML data attribute so the page can read the sentence values;
                // nothing is written for a plain string.
                _lblOSDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            }
        }

        public virtual void InitializeOSCompatibleVersionsContainerElement()
        {
            if (this._divOSCompatibleVersionsContainer == null)
            {
                _divOSCompatibleVersionsContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {

	                Controller = this,

	                Id = @"divOSCompatibleVersionsContainer",

	                IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate { return Model.OSMoreInfo.Value.CompatibleVersions.HasValue && Model.OSMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0 || Model.OSMoreInfo.Value.UpgradeLink.HasValue; }),

	                ParentElement = this._divOSCollapsibleContentContainer,
                };
                 // Children are added as label, version table, then upgrade table, and this fixes
                 // their order in the container.
                 _divOSCompatibleVersionsContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            InitializeOSCompatibleVersionsLabelElement();
            _divOSCompatibleVersionsContainer.ChildElements.Add(_lblOSCompatibleVersionsLabel);
            InitializeOSCompatibleVersionsContainerOSCompatibleVersionsElement();
            _divOSCompatibleVersionsContainer.ChildElements.Add(_divOSCompatibleVersionsContainerTblOSCompatibleVersions);
            InitializeOSCompatibleVersionUpgradeTableElement();
            _divOSCompatibleVersionsContainer.ChildElements.Add(_tblOSCompatibleVersionUpgradeTable);
            }
        }

        public virtual void InitializeOSCompatibleVersionsLabelElement()
        {
            if (this._lblOSCompatibleVersionsLabel == null)
            {
                 // The same fixed text serves as HelpText, Title and Text, and Text is also the
                 // value tested below.
                 var value = new StringValueWrapper(@"Compatible Versions");
                _lblOSCompatibleVersionsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblOSCompatibleVersionsLabel")
                {

	                Controller = this,

	                Id = @"lblOSCompatibleVersionsLabel",

	                CssClass = @"TextRules5 DocumentGroupDetailPlace HealthCheckValueLineHeight",

	                ParentElement = this._divOSCompatibleVersionsContainer,

	                HelpText = value,

	                Title = value,

	                Text = value,

                };
            // The block runs only when Text is a StringFormatValueWrapper; in that case its values
            // go into the same data-sentencevalues JSON shape as the description label.
            if (_lblOSCompatibleVersionsLabel.Text is StringFormatValueWrapper)
            {
                var list = new System.Collections.Generic.List<object>();
                var stringValueWrapper = _lblOSCompatibleVersionsLabel.Text as StringFormatValueWrapper;
                foreach(var value2 in stringValueWrapper.Values)
                {
                    list.Add(new {Separator = string.Empty, Value = value2.HasValue? value2.Value : string.Empty});
                }
                _lblOSCompatibleVersionsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            }
        }

        public virtual void InitializeOSCompatibleVersionsContainerOSCompatibleVersionsElement()
        {
            if (this._divOSCompatibleVersionsContainerTblOSCompatibleVersions == null)
            {
                // Its Id joins the container's Id and the table's name with an underscore.
                _divOSCompatibleVersionsContainerTblOSCompatibleVersions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {

	                Controller = this,

	                Id = @"divOSCompatibleVersionsContainer_tblOSCompatibleVersions",

	                CssClass = @"HealthCheckCollapsibleIndent",

	                ParentElement = this._divOSCompatibleVersionsContainer,
                };
                 _divOSCompatibleVersionsContainerTblOSCompatibleVersions.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The repeater is this table's only child.
            InitializeOSCompatibleVersionsRepeaterElement();
            _divOSCompatibleVersionsContainerTblOSCompatibleVersions.ChildElements.Add(_rptOSCompatibleVersionsRepeater);
            }
        }

        public virtual void InitializeOSCompatibleVersionsRepeaterElement()
        {
            if (this._rptOSCompatibleVersionsRepeater == null)
            {
                _rptOSCompatibleVersionsRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater()
                {

	                Controller = this,

	                Id = @"rptOSCompatibleVersionsRepeater",

	                ValueNode = delegate { return Model.OSMoreInfo.Value.CompatibleVersions; },

	                ParentElement = this._divOSCompatibleVersionsContainerTblOSCompatibleVersions,
                };
                // Called once per version item with its row index; each call wraps one row in a
                // new repeater element that holds exactly one item.
                var elementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode>(delegate (int rowIdxOSCompatibleVersionsRepeater, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item)
                {
                    var repeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._rptOSCompatibleVersionsRepeater, rowIdxOSCompatibleVersionsRepeater)
                    {

	                    Controller = this,
                    };
                    var item0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeater)
                    {

	                    ParentElement = repeater,
                    };
                    repeater.Items.Add(item0);
                    // The row is built with the item as parent, the version node and the row
                    // index, which lets rows tell themselves apart.
                    var row = this.InitializeOSCompatibleVersionsRowElement(item0, item, rowIdxOSCompatibleVersionsRepeater);
                    item0.Elements.Add(row);
                    return repeater;
                }
                ); 
                // Binds the node-based creator to the CompatibleVersions node as it is now; this
                // reads OSMoreInfo.Value without the HasValue check used on the next line.
                _rptOSCompatibleVersionsRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModel>(Model.OSMoreInfo.Value.CompatibleVersions,elementCreator);
                // The node gets an identifier only when OSMoreInfo has a value, CompatibleVersions
                // is not null and is enabled; in every other case NodeId is left unchanged.
                if (Model.OSMoreInfo.HasValue && !ReferenceEquals(Model.OSMoreInfo.Value.CompatibleVersions, null) && Model.OSMoreInfo.Value.CompatibleVersions.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OSMoreInfo.Value.CompatibleVersions);
                    // The name matches the repeater's Id, which ties the model node to this
                    // repeater.
                    nodeId.Name = "rptOSCompatibleVersionsRepeater";
                    Model.OSMoreInfo.Value.CompatibleVersions.NodeId = nodeId;
                }
            }
        }
    }
#pragma warning restore 109
}
