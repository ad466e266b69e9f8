/*
 * Builds the view elements for the Popups validation row of the system requirements view: the OK
 * and NOT OK result boxes with their labels, a loading image and a collapsible "More info" widget.
 * Each initializer creates its element only once, guarded by a null check on its field, then
 * attaches it to this controller and sets its id and CSS class. Visibility is bound through
 * delegates that read model flags when evaluated, not when the element is built. Container
 * initializers call their children's initializers before adding them, so the tree is built top
 * down. Parent fields such as _divPopupsHeaderContainer and _divPopups are read as they stand when
 * a child is built, so they must be initialized first.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    
    /// <summary>
    /// Controller generated to manage all views of the model type
    /// <see cref="MvcBase.Common.Models.SystemRequirementsValidatorCommonModel"/> and those of
    /// the child models of the view.
    /// </summary>
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.SystemRequirementsValidatorCommonModel>
    {
        
        /// <summary>
        /// Initializes <see cref="_divPopupsValueButtonOK" /> view element: Control that
        /// represents the result of the validation (OK).
        /// </summary>
        public virtual void InitializePopupsValueButtonOKElement()
        {
            // The null check makes repeated calls do nothing, so an existing element keeps its
            // settings and children.
            if ((_divPopupsValueButtonOK == null))
            {
                this._divPopupsValueButtonOK = new MVCViewDiv(null);
                this._divPopupsValueButtonOK.Controller = this;
                this._divPopupsValueButtonOK.Id = "divPopupsValueButtonOK";
                this._divPopupsValueButtonOK.CssClass = "HealthCheckButtonOK";
                // The delegate reads PopupsIsOK from the current Model each time visibility is
                // evaluated, so later model changes show without rebuilding the element.
                this._divPopupsValueButtonOK.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return new Nullable<bool>(Model.PopupsIsOK.Value.Value);
                });
                // This copies the current value of _divPopupsHeaderContainer; if that field is
                // still null here, the link stays null even after the header is built later.
                this._divPopupsValueButtonOK.ParentElement = _divPopupsHeaderContainer;
                this._divPopupsValueButtonOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built only after _divPopupsValueButtonOK has been assigned, because
                // the label sets that field as its parent; calling it earlier would give the label
                // a null parent and would add a null child.
                this.InitializePopupsValueLabelOKElement();
                this._divPopupsValueButtonOK.ChildElements.Add(_lblPopupsValueLabelOK);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="_lblPopupsValueLabelOK" /> view element: Label that
        /// shows the result text of the validation (OK).
        /// </summary>
        public virtual void InitializePopupsValueLabelOKElement()
        {
            if ((_lblPopupsValueLabelOK == null))
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same "OK" string.
                StringValueWrapper _label1 = new StringValueWrapper("OK");
                this._lblPopupsValueLabelOK = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPopupsValueLabelOK");
                this._lblPopupsValueLabelOK.Controller = this;
                this._lblPopupsValueLabelOK.Id = "lblPopupsValueLabelOK";
                this._lblPopupsValueLabelOK.CssClass = "TextRules9";
                this._lblPopupsValueLabelOK.ParentElement = _divPopupsValueButtonOK;
                this._lblPopupsValueLabelOK.HelpText = _label1;
                this._lblPopupsValueLabelOK.Title = _label1;
                this._lblPopupsValueLabelOK.Text = _label1;
                // The branch runs only when the label text is a StringFormatValueWrapper. It turns
                // each format value into a Key/Value pair with an empty key and stores the list in
                // the data-sentencevalues attribute.
                if ((_lblPopupsValueLabelOK.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _sentenceWordValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _formatString = (_lblPopupsValueLabelOK.Text as StringFormatValueWrapper);
                    // A value without content becomes an empty string. For example, values "5" and
                    // one with no value give a two-item list: Value "5", then Value "".
                    foreach (IValueWrapper<string> _iter in _formatString.Values)
                    {
                        _sentenceWordValues.Add(new { Key = string.Empty, Value = (_iter.HasValue ? _iter.Value : string.Empty) });
                    }
                    _lblPopupsValueLabelOK.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_sentenceWordValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes <see cref="_divPopupsValueButtonNotOK" /> view element: Control
        /// that represents the result of the validation (NOT OK).
        /// </summary>
        public virtual void InitializePopupsValueButtonNotOKElement()
        {
            // Mirrors the OK box but reads PopupsIsNotOK. The two boxes use separate model flags
            // and share _divPopupsHeaderContainer as their parent.
            if ((_divPopupsValueButtonNotOK == null))
            {
                this._divPopupsValueButtonNotOK = new MVCViewDiv(null);
                this._divPopupsValueButtonNotOK.Controller = this;
                this._divPopupsValueButtonNotOK.Id = "divPopupsValueButtonNotOK";
                this._divPopupsValueButtonNotOK.CssClass = "HealthCheckButtonNotOK";
                this._divPopupsValueButtonNotOK.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return new Nullable<bool>(Model.PopupsIsNotOK.Value.Value);
                });
                this._divPopupsValueButtonNotOK.ParentElement = _divPopupsHeaderContainer;
                this._divPopupsValueButtonNotOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As with the OK box, the parent field is assigned before the label initializer
                // runs, so the label's ParentElement points to this box.
                this.InitializePopupsValueLabelNotOKElement();
                this._divPopupsValueButtonNotOK.ChildElements.Add(_lblPopupsValueLabelNotOK);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="_lblPopupsValueLabelNotOK" /> view element: Label that
        /// shows the result text of the validation (NOT OK).
        /// </summary>
        public virtual void InitializePopupsValueLabelNotOKElement()
        {
            if ((_lblPopupsValueLabelNotOK == null))
            {
                // The NOT OK label reuses the TextRules9 class of the OK label and differs only in
                // its id, key and text.
                StringValueWrapper _label1 = new StringValueWrapper("NOT OK");
                this._lblPopupsValueLabelNotOK = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPopupsValueLabelNotOK");
                this._lblPopupsValueLabelNotOK.Controller = this;
                this._lblPopupsValueLabelNotOK.Id = "lblPopupsValueLabelNotOK";
                this._lblPopupsValueLabelNotOK.CssClass = "TextRules9";
                this._lblPopupsValueLabelNotOK.ParentElement = _divPopupsValueButtonNotOK;
                this._lblPopupsValueLabelNotOK.HelpText = _label1;
                this._lblPopupsValueLabelNotOK.Title = _label1;
                this._lblPopupsValueLabelNotOK.Text = _label1;
                // The same sentence-values step as the OK label; with a plain string text the
                // attribute is not written.
                if ((_lblPopupsValueLabelNotOK.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _sentenceWordValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _formatString = (_lblPopupsValueLabelNotOK.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _iter in _formatString.Values)
                    {
                        _sentenceWordValues.Add(new { Key = string.Empty, Value = (_iter.HasValue ? _iter.Value : string.Empty) });
                    }
                    _lblPopupsValueLabelNotOK.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_sentenceWordValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes <see cref="_divPopupsLoadingImage" /> view element: Control that
        /// represents the loading image of the validation.
        /// </summary>
        public virtual void InitializePopupsLoadingImageElement()
        {
            // The loading image has no child elements, so no ChildElements collection is created
            // for it.
            if ((_divPopupsLoadingImage == null))
            {
                this._divPopupsLoadingImage = new MVCViewDiv(null);
                this._divPopupsLoadingImage.Controller = this;
                this._divPopupsLoadingImage.Id = "divPopupsLoadingImage";
                this._divPopupsLoadingImage.CssClass = "pull-right loadingCursorImg HealthCheckValueLineHeight Hidden";
                // Visibility follows the PopupsLoading model flag. The static CSS class list also
                // contains Hidden.
                this._divPopupsLoadingImage.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return new Nullable<bool>(Model.PopupsLoading.Value.Value);
                });
                this._divPopupsLoadingImage.ParentElement = _divPopupsHeaderContainer;
            }
        }
        
        /// <summary>
        /// Initializes <see cref="_sumPopupsCollapsibleWidget" /> view element: Widget
        /// that shows the more information about the validation.
        /// </summary>
        public virtual void InitializePopupsCollapsibleWidgetElement()
        {
            // Builds the summary widget that holds the extra details and, through its content
            // container, the description label.
            if ((_sumPopupsCollapsibleWidget == null))
            {
                StringValueWrapper _label1 = new StringValueWrapper("More info");
                this._sumPopupsCollapsibleWidget = new MVCViewSummaryWidget("CommonLibrary.Common.SystemRequirementsValidatorCommon.sumPopupsCollapsibleWidget");
                this._sumPopupsCollapsibleWidget.Controller = this;
                this._sumPopupsCollapsibleWidget.Id = "sumPopupsCollapsibleWidget";
                this._sumPopupsCollapsibleWidget.CssClass = "HealthCheckCollapsible Hidden";
                this._sumPopupsCollapsibleWidget.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    // The widget shows when the extra details hold a description or an upgrade
                    // link, or hold compatible versions with at least one child node. For example,
                    // with no description, no link and compatible versions with 0 nodes it is
                    // hidden; with 2 nodes it is shown.
                    return new Nullable<bool>((((Model.PopupsMoreInfo.Value.Description.HasValue || Model.PopupsMoreInfo.Value.UpgradeLink.HasValue) 
                                || (Model.PopupsMoreInfo.Value.CompatibleVersions.HasValue && (Model.PopupsMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0)))));
                });
                // Unlike the result boxes, the widget hangs from _divPopups rather than from the
                // header container.
                this._sumPopupsCollapsibleWidget.ParentElement = _divPopups;
                this._sumPopupsCollapsibleWidget.HelpText = _label1;
                this._sumPopupsCollapsibleWidget.Title = _label1;
                this._sumPopupsCollapsibleWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // WidgetTitle gets its own wrapper with the same text as HelpText and Title, so
                // the three can be replaced independently.
                this._sumPopupsCollapsibleWidget.WidgetTitle = new StringValueWrapper("More info");
                this._sumPopupsCollapsibleWidget.UseElevator = BooleanValueWrapper.TRUE;
                this._sumPopupsCollapsibleWidget.ShowTitle = BooleanValueWrapper.TRUE;
                // The content begins collapsed and opens to the right side, so the user must
                // expand it to see the details.
                this._sumPopupsCollapsibleWidget.ContentStartsClosed = new BooleanValueWrapper(true);
                this._sumPopupsCollapsibleWidget.OpenContentPosition = SummaryWidgetOpenContentPosition.Right;
                // The widget field is already set, so the content container can name it as its
                // parent.
                this.InitializePopupsCollapsibleContentContainerElement();
                this._sumPopupsCollapsibleWidget.ChildElements.Add(_divPopupsCollapsibleContentContainer);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="_divPopupsCollapsibleContentContainer" /> view element:
        /// Control that represents the more info about the validation.
        /// </summary>
        public virtual void InitializePopupsCollapsibleContentContainerElement()
        {
            // Holds the details inside the widget. Its children are added in a fixed order:
            // description label, then compatible-versions container.
            if ((_divPopupsCollapsibleContentContainer == null))
            {
                this._divPopupsCollapsibleContentContainer = new MVCViewDiv(null);
                this._divPopupsCollapsibleContentContainer.Controller = this;
                this._divPopupsCollapsibleContentContainer.Id = "divPopupsCollapsibleContentContainer";
                this._divPopupsCollapsibleContentContainer.CssClass = "HealthCheckCollapsibleIndent";
                this._divPopupsCollapsibleContentContainer.ParentElement = _sumPopupsCollapsibleWidget;
                this._divPopupsCollapsibleContentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add, so the field added is non-null and
                // its ParentElement already points to this container.
                this.InitializePopupsDescriptionLabelElement();
                this._divPopupsCollapsibleContentContainer.ChildElements.Add(_lblPopupsDescriptionLabel);
                this.InitializePopupsCompatibleVersionsContainerElement();
                this._divPopupsCollapsibleContentContainer.ChildElements.Add(_divPopupsCompatibleVersionsContainer);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="_lblPopupsDescriptionLabel" /> view element: Label
        /// that shows the description of the validation.
        /// </summary>
        public virtual void InitializePopupsDescriptionLabelElement()
        {
            // The label is created with a null constructor argument, unlike the result labels,
            // which pass a dotted key.
            if ((_lblPopupsDescriptionLabel == null))
            {
                this._lblPopupsDescriptionLabel = new MVCViewLabel(null);
                this._lblPopupsDescriptionLabel.Controller = this;
                this._lblPopupsDescriptionLabel.Id = "lblPopupsDescriptionLabel";
                this._lblPopupsDescriptionLabel.CssClass = "TextRules5 DocumentGroupDetailPlace";
                // Visibility reads the description's HasValue at evaluation time, matching the
                // first condition of the widget's visibility.
                this._lblPopupsDescriptionLabel.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return new Nullable<bool>(Model.PopupsMoreInfo.Value.Description.HasValue);
                });
                this._lblPopupsDescriptionLabel.ParentElement = _divPopupsCollapsibleContentContainer;
                // Text is taken once, at build time, from the model: it is the description wrapper
                // when both the details and the description have values, and null otherwise.
                // Unlike visibility, it does not follow later model changes.
                this._lblPopupsDescriptionLabel.Text = ((Model.PopupsMoreInfo.HasValue 
                            && Model.PopupsMoreInfo.Value.Description.HasValue) ? Model.PopupsMoreInfo.Value.Description : null);
                // A null Text fails the type check, so no data-sentencevalues attribute is written
                // when there is no description.
                if ((_lblPopupsDescriptionLabel.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _sentenceWordValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _formatString = (_lblPopupsDescriptionLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _iter in _formatString.Values)
                    {
                        _sentenceWordValues.Add(new { Key = string.Empty, Value = (_iter.HasValue ? _iter.Value : string.Empty) });
                    }
                    _lblPopupsDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_sentenceWordValues);
                }
            }
        }
    }
}
