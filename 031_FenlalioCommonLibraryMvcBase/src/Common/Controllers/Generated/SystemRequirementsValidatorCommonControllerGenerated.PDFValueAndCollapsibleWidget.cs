/*
 * Builds, on first request, the view elements for the PDF row of a system-requirements check: a
 * value label, OK and NOT OK badge divs, a loading indicator, and a collapsible "More info" widget
 * that holds a description label and a compatible-versions container. Each Initialize method
 * creates its element only while the backing field is null, so repeated calls leave the existing
 * element in place. Container methods first call their children's initializers and then add the
 * resulting fields to their ChildElements. Visibility is bound through delegates that read the
 * model's PDF properties each time they are evaluated, while ParentElement reads the parent field
 * once, when the element is built.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.SystemRequirementsValidatorCommonModel>
    {
        /// <summary>
        /// Creates the right-aligned PDF value label, whose fixed text "Can't detect" also serves
        /// as its help text and title.
        /// </summary>
        public virtual void InitializePDFValueLabelElement()
        {
            // The null guard makes the method idempotent; a second call keeps the first label and
            // its attributes.
            if (_lblPDFValueLabel == null)
            {
                // A single wrapper instance is assigned to HelpText, Title and Text, so all three
                // show the same string.
                var lblPDFValueLabel_TooltipHelpWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Can't detect");
                _lblPDFValueLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPDFValueLabel")
                {
                    Controller = this,
                    Id = "lblPDFValueLabel",
                    CssClass = "pull-right TextRules5 HealthCheckValueLineHeight",
                    ParentElement = _divPDFHeaderContainer,
                    HelpText = lblPDFValueLabel_TooltipHelpWrapper,
                    Title = lblPDFValueLabel_TooltipHelpWrapper,
                    Text = lblPDFValueLabel_TooltipHelpWrapper,
                };
                // This block runs only when Text holds a StringFormatValueWrapper. A null or plain
                // StringValueWrapper text skips it, because `is` yields false for those.
                if (_lblPDFValueLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _lblPDFValueLabel_sentenceValues = new List<object>();
                    var _lblPDFValueLabel_formatWrapper = _lblPDFValueLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an object with an empty ModelTypeName. A value
                    // with HasValue false becomes an empty string, so values "5" and unset give
                    // [{"",5},{"",""}].
                    foreach (var _lblPDFValueLabel_valueWrapper in _lblPDFValueLabel_formatWrapper.Values)
                        _lblPDFValueLabel_sentenceValues.Add(new
                        {
                            ModelTypeName = String.Empty, 
                            Value = _lblPDFValueLabel_valueWrapper.HasValue ? _lblPDFValueLabel_valueWrapper.Value : String.Empty
                        });
                    // The list is serialized into the data-sentencevalues HTML attribute, which
                    // carries the placeholder values alongside the element's markup.
                    _lblPDFValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblPDFValueLabel_sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the OK badge div inside the header container. Its visibility is re-read from
        /// Model.PDFIsOK whenever the delegate is evaluated.
        /// </summary>
        public virtual void InitializePDFValueButtonOKElement()
        {
            if (_divPDFValueButtonOK == null)
            {
                _divPDFValueButtonOK = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this, Id = "divPDFValueButtonOK", CssClass = "HealthCheckButtonOK", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.PDFIsOK.Value.Value), ParentElement = _divPDFHeaderContainer };
                // ChildElements must exist before the Add below, since a new div is given no
                // collection here.
                _divPDFValueButtonOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is assigned before this call, so the label's ParentElement picks
                // up the finished div rather than null.
                this.InitializePDFValueLabelOKElement();
                _divPDFValueButtonOK.ChildElements.Add(_lblPDFValueLabelOK);
            }
        }

        /// <summary>
        /// Creates the "OK" caption inside the OK badge, using the same shared-wrapper pattern as
        /// the value label.
        /// </summary>
        public virtual void InitializePDFValueLabelOKElement()
        {
            if (_lblPDFValueLabelOK == null)
            {
                var lblPDFValueLabelOK_TooltipHelpWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("OK");
                _lblPDFValueLabelOK = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPDFValueLabelOK")
                {
                    Controller = this,
                    Id = "lblPDFValueLabelOK",
                    CssClass = "TextRules9",
                    ParentElement = _divPDFValueButtonOK,
                    HelpText = lblPDFValueLabelOK_TooltipHelpWrapper,
                    Title = lblPDFValueLabelOK_TooltipHelpWrapper,
                    Text = lblPDFValueLabelOK_TooltipHelpWrapper,
                };
                // This branch handles format text; with the fixed "OK" wrapper it applies only if
                // Text holds a StringFormatValueWrapper.
                if (_lblPDFValueLabelOK.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _lblPDFValueLabelOK_sentenceValues = new List<object>();
                    var _lblPDFValueLabelOK_formatWrapper = _lblPDFValueLabelOK.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _lblPDFValueLabelOK_valueWrapper in _lblPDFValueLabelOK_formatWrapper.Values)
                        _lblPDFValueLabelOK_sentenceValues.Add(new
                        {
                            ModelTypeName = String.Empty, 
                            Value = _lblPDFValueLabelOK_valueWrapper.HasValue ? _lblPDFValueLabelOK_valueWrapper.Value : String.Empty
                        });
                    _lblPDFValueLabelOK.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblPDFValueLabelOK_sentenceValues);
                }
            }
        }

        /// <summary>
        /// Mirrors the OK badge but is driven by Model.PDFIsNotOK. The two flags are read
        /// separately, so each badge's visibility depends only on its own flag.
        /// </summary>
        public virtual void InitializePDFValueButtonNotOKElement()
        {
            if (_divPDFValueButtonNotOK == null)
            {
                _divPDFValueButtonNotOK = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this, Id = "divPDFValueButtonNotOK", CssClass = "HealthCheckButtonNotOK", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.PDFIsNotOK.Value.Value), ParentElement = _divPDFHeaderContainer };
                _divPDFValueButtonNotOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialization order matches the OK badge: div field first, then child label,
                // then Add.
                this.InitializePDFValueLabelNotOKElement();
                _divPDFValueButtonNotOK.ChildElements.Add(_lblPDFValueLabelNotOK);
            }
        }

        /// <summary>
        /// Creates the "NOT OK" caption, parented to the NOT OK badge div built just before it.
        /// </summary>
        public virtual void InitializePDFValueLabelNotOKElement()
        {
            if (_lblPDFValueLabelNotOK == null)
            {
                var lblPDFValueLabelNotOK_TooltipHelpWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("NOT OK");
                _lblPDFValueLabelNotOK = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPDFValueLabelNotOK")
                {
                    Controller = this,
                    Id = "lblPDFValueLabelNotOK",
                    CssClass = "TextRules9",
                    ParentElement = _divPDFValueButtonNotOK,
                    HelpText = lblPDFValueLabelNotOK_TooltipHelpWrapper,
                    Title = lblPDFValueLabelNotOK_TooltipHelpWrapper,
                    Text = lblPDFValueLabelNotOK_TooltipHelpWrapper,
                };
                // The serialization step runs only when Text holds a StringFormatValueWrapper, the
                // same condition as the other labels.
                if (_lblPDFValueLabelNotOK.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _lblPDFValueLabelNotOK_sentenceValues = new List<object>();
                    var _lblPDFValueLabelNotOK_formatWrapper = _lblPDFValueLabelNotOK.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _lblPDFValueLabelNotOK_valueWrapper in _lblPDFValueLabelNotOK_formatWrapper.Values)
                        _lblPDFValueLabelNotOK_sentenceValues.Add(new
                        {
                            ModelTypeName = String.Empty, 
                            Value = _lblPDFValueLabelNotOK_valueWrapper.HasValue ? _lblPDFValueLabelNotOK_valueWrapper.Value : String.Empty
                        });
                    _lblPDFValueLabelNotOK.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblPDFValueLabelNotOK_sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the loading indicator in the header container. Visibility follows
        /// Model.PDFLoading, and the element has no children.
        /// </summary>
        public virtual void InitializePDFLoadingImageElement()
        {
            if (_divPDFLoadingImage == null)
            {
                // The CSS list includes Hidden alongside the IsVisible delegate, and the element
                // is built with that class already present.
                _divPDFLoadingImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this, Id = "divPDFLoadingImage", CssClass = "pull-right loadingCursorImg HealthCheckValueLineHeight Hidden", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.PDFLoading.Value.Value), ParentElement = _divPDFHeaderContainer };
            }
        }

        /// <summary>
        /// Creates the "More info" summary widget under _divPDF.
        /// </summary>
        public virtual void InitializePDFCollapsibleWidgetElement()
        {
            if (_sumPDFCollapsibleWidget == null)
            {
                var sumPDFCollapsibleWidget_TooltipHelpWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("More info");
                _sumPDFCollapsibleWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("CommonLibrary.Common.SystemRequirementsValidatorCommon.sumPDFCollapsibleWidget")
                {
                    Controller = this,
                    Id = "sumPDFCollapsibleWidget",
                    CssClass = "HealthCheckCollapsible Hidden",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.PDFMoreInfo.Value.Description.HasValue || Model.PDFMoreInfo.Value.UpgradeLink.HasValue || Model.PDFMoreInfo.Value.CompatibleVersions.HasValue && Model.PDFMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0),
                    ParentElement = _divPDF,
                    HelpText = sumPDFCollapsibleWidget_TooltipHelpWrapper,
                    Title = sumPDFCollapsibleWidget_TooltipHelpWrapper,
                };
                // The collection is created before widget settings and children, so the Add at the
                // end has a target.
                _sumPDFCollapsibleWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _sumPDFCollapsibleWidget.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("More info");
                // Elevator and title are turned on with shared TRUE instances. ContentStartsClosed
                // gets its own new wrapper set to true.
                _sumPDFCollapsibleWidget.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _sumPDFCollapsibleWidget.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _sumPDFCollapsibleWidget.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // Together with ContentStartsClosed, this makes the content begin collapsed and
                // open to the right of the summary.
                _sumPDFCollapsibleWidget.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Right;
                // The widget field is already assigned here, so the content container's
                // ParentElement refers to this widget.
                this.InitializePDFCollapsibleContentContainerElement();
                _sumPDFCollapsibleWidget.ChildElements.Add(_divPDFCollapsibleContentContainer);
            }
        }

        /// <summary>
        /// Creates the indented body of the collapsible widget, holding the description label and
        /// the compatible-versions container.
        /// </summary>
        public virtual void InitializePDFCollapsibleContentContainerElement()
        {
            if (_divPDFCollapsibleContentContainer == null)
            {
                _divPDFCollapsibleContentContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this, Id = "divPDFCollapsibleContentContainer", CssClass = "HealthCheckCollapsibleIndent", ParentElement = _sumPDFCollapsibleWidget };
                _divPDFCollapsibleContentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized just before being added. The description goes in first
                // and the versions container second.
                this.InitializePDFDescriptionLabelElement();
                _divPDFCollapsibleContentContainer.ChildElements.Add(_lblPDFDescriptionLabel);
                this.InitializePDFCompatibleVersionsContainerElement();
                _divPDFCollapsibleContentContainer.ChildElements.Add(_divPDFCompatibleVersionsContainer);
            }
        }

        /// <summary>
        /// Creates the description label without a resource key. Its text comes from the model
        /// instead of a fixed string.
        /// </summary>
        public virtual void InitializePDFDescriptionLabelElement()
        {
            if (_lblPDFDescriptionLabel == null)
            {
                // IsVisible re-reads Description.HasValue on every evaluation, so visibility can
                // change after construction.
                _lblPDFDescriptionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel() { Controller = this, Id = "lblPDFDescriptionLabel", CssClass = "TextRules5 DocumentGroupDetailPlace", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.PDFMoreInfo.Value.Description.HasValue), ParentElement = _divPDFCollapsibleContentContainer };
                // Text is taken once, at build time. If PDFMoreInfo or its Description has no
                // value, Text is null and the label keeps that even if the model changes later.
                _lblPDFDescriptionLabel.Text = Model.PDFMoreInfo.HasValue && Model.PDFMoreInfo.Value.Description.HasValue ? Model.PDFMoreInfo.Value.Description : null;
                // A null Text fails this check, so data-sentencevalues is written only when the
                // model's description is a format wrapper.
                if (_lblPDFDescriptionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _lblPDFDescriptionLabel_sentenceValues = new List<object>();
                    var _lblPDFDescriptionLabel_formatWrapper = _lblPDFDescriptionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value is mapped to an entry with an empty ModelTypeName. An
                    // unset value is stored as an empty string, not skipped, so entries stay
                    // aligned with the placeholders.
                    foreach (var _lblPDFDescriptionLabel_valueWrapper in _lblPDFDescriptionLabel_formatWrapper.Values)
                        _lblPDFDescriptionLabel_sentenceValues.Add(new
                        {
                            ModelTypeName = String.Empty, 
                            Value = _lblPDFDescriptionLabel_valueWrapper.HasValue ? _lblPDFDescriptionLabel_valueWrapper.Value : String.Empty
                        });
                    // The attribute is set after Text is assigned, so it reflects the description
                    // captured at build time.
                    _lblPDFDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblPDFDescriptionLabel_sentenceValues);
                }
            }
        }
    }
}
