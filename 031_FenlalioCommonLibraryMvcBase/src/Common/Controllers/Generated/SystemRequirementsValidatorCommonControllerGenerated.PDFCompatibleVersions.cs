/*
 * Builds the view-element tree for the PDF compatible-versions section: a container div holding a
 * heading label, a table whose repeater produces one row per compatible-version node, and an
 * upgrade table. The container and its direct children are created lazily: each of these
 * Initialize methods does nothing if its backing field is already set, so repeated calls keep the
 * same instances. Per-row elements are not cached, and each call builds a new row, two cells, a
 * label and a link. The repeater calls that path once per item and passes the row index, which
 * becomes the suffix of every per-row id. Visibility and the repeater's value node are delegates,
 * so they read the model when they are evaluated rather than when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.SystemRequirementsValidatorCommonModel>
    {
        public virtual void InitializePDFCompatibleVersionsContainerElement()
        {
            if (_divPDFCompatibleVersionsContainer == null)
            {
                // The container is assigned before any child initializer runs, so each child's
                // ParentElement reads this instance rather than null. Because && binds tighter
                // than ||, the div is visible when CompatibleVersions has at least one child node,
                // or whenever UpgradeLink has a value. For example, with zero child nodes and an
                // upgrade link present, it is still shown.
                _divPDFCompatibleVersionsContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divPDFCompatibleVersionsContainer",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.PDFMoreInfo.Value.CompatibleVersions.HasValue && this.Model.PDFMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0 || this.Model.PDFMoreInfo.Value.UpgradeLink.HasValue),
                    ParentElement = _divPDFCollapsibleContentContainer
                };

                // The collection must exist before the Add calls below, and the order of those
                // calls fixes the child order: heading label, versions table, upgrade table.
                _divPDFCompatibleVersionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePDFCompatibleVersionsLabelElement();
                _divPDFCompatibleVersionsContainer.ChildElements.Add(_lblPDFCompatibleVersionsLabel);
                InitializePDFCompatibleVersionsContainerPDFCompatibleVersionsElement();
                _divPDFCompatibleVersionsContainer.ChildElements.Add(_divPDFCompatibleVersionsContainerTblPDFCompatibleVersions);
                InitializePDFCompatibleVersionUpgradeTableElement();
                _divPDFCompatibleVersionsContainer.ChildElements.Add(_tblPDFCompatibleVersionUpgradeTable);
            }
        }
        public virtual void InitializePDFCompatibleVersionsLabelElement()
        {
            if (_lblPDFCompatibleVersionsLabel == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three always
                // show the same string.
                var lblPDFCompatibleVersionsLabelTextWrapper = new StringValueWrapper("Compatible Versions");

_lblPDFCompatibleVersionsLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPDFCompatibleVersionsLabel")
{
    Controller = this,
    Id = "lblPDFCompatibleVersionsLabel",
    CssClass = "TextRules5 DocumentGroupDetailPlace HealthCheckValueLineHeight",
    ParentElement = _divPDFCompatibleVersionsContainer,
    HelpText = lblPDFCompatibleVersionsLabelTextWrapper,
    Title = lblPDFCompatibleVersionsLabelTextWrapper,
    Text = lblPDFCompatibleVersionsLabelTextWrapper
};


                // Only a StringFormatValueWrapper text has its format values copied out. Each
                // value becomes an object with an empty Enum and the value as Label, or an empty
                // Label when the value has none. The list is serialized into the
                // data-sentencevalues attribute.
                if (_lblPDFCompatibleVersionsLabel.Text is StringFormatValueWrapper)
                {
                    var lblPDFCompatibleVersionsLabelTextValues = new List<object>();
                    var lblPDFCompatibleVersionsLabelTextFormatValue = _lblPDFCompatibleVersionsLabel.Text as StringFormatValueWrapper;
                    foreach (var val in lblPDFCompatibleVersionsLabelTextFormatValue.Values)
                    {
                        lblPDFCompatibleVersionsLabelTextValues.Add(new { Enum = string.Empty, Label = val.HasValue ? val.Value : string.Empty });
                    }
                    _lblPDFCompatibleVersionsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblPDFCompatibleVersionsLabelTextValues);
                }
            }
        }
        public virtual void InitializePDFCompatibleVersionsContainerPDFCompatibleVersionsElement()
        {
            if (_divPDFCompatibleVersionsContainerTblPDFCompatibleVersions == null)
            {
                // Holds only the repeater and indents its rows with the
                // HealthCheckCollapsibleIndent class.
                _divPDFCompatibleVersionsContainerTblPDFCompatibleVersions = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divPDFCompatibleVersionsContainer_tblPDFCompatibleVersions",
                    CssClass = "HealthCheckCollapsibleIndent",
                    ParentElement = _divPDFCompatibleVersionsContainer
                };

                _divPDFCompatibleVersionsContainerTblPDFCompatibleVersions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePDFCompatibleVersionsRepeaterElement();
                _divPDFCompatibleVersionsContainerTblPDFCompatibleVersions.ChildElements.Add(_rptPDFCompatibleVersionsRepeater);
            }
        }
        public virtual void InitializePDFCompatibleVersionsRepeaterElement()
        {
            if (_rptPDFCompatibleVersionsRepeater == null)
            {
                // ValueNode is a delegate, so the repeater reads CompatibleVersions from the
                // current model whenever it asks for its data.
                _rptPDFCompatibleVersionsRepeater = new MVCViewRepeater(null) 
                { 
                    Controller = this, 
                    Id = "rptPDFCompatibleVersionsRepeater", 
                    ValueNode = () => this.Model.PDFMoreInfo.Value.CompatibleVersions,
                    ParentElement = _divPDFCompatibleVersionsContainerTblPDFCompatibleVersions 
                };

                // Called with each row index and item. It wraps the item in a repeater element
                // holding exactly one item, and the table row is that item's only element. For
                // example, index 2 yields the row id trPDFCompatibleVersionsRow_2, and the same
                // suffix appears on that row's cells, label and link.
                var elementCreatorPDFCompatibleVersionsRepeater = new MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode>((rowIdxPDFCompatibleVersionsRepeater, item) =>
                    {
                        var vrepRepItem = new MVCViewRepeaterElement(_rptPDFCompatibleVersionsRepeater, rowIdxPDFCompatibleVersionsRepeater, null) { Controller = this };
                        var vrepItem = new MVCViewRepeaterElementItem(vrepRepItem, null);
                        // Parent links run row to repeater item to repeater element to repeater,
                        // because vrepItem is passed as the row's parent below.
                        vrepItem.ParentElement = vrepRepItem;
                        vrepRepItem.Items.Add(vrepItem);
                        var vrow = InitializePDFCompatibleVersionsRowElement(vrepItem, item, rowIdxPDFCompatibleVersionsRepeater);
                        vrepItem.Elements.Add(vrow);
                        return vrepRepItem;
                    }
                );

                // Unlike ValueNode, this reads CompatibleVersions once, now, and binds the creator
                // to that node instance.
                _rptPDFCompatibleVersionsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModel>(this.Model.PDFMoreInfo.Value.CompatibleVersions, elementCreatorPDFCompatibleVersionsRepeater);
                // A node identifier named after the repeater is attached to the model node only
                // when PDFMoreInfo has a value and CompatibleVersions is present and enabled. This
                // ties the model node to the view element.
                if (this.Model.PDFMoreInfo.HasValue && this.Model.PDFMoreInfo.Value.CompatibleVersions != null && this.Model.PDFMoreInfo.Value.CompatibleVersions.IsEnabled) {
                    var viewElementNId_rptPDFCompatibleVersionsRepeater = new MVCViewElementNodeIdentifier(this.Model.PDFMoreInfo.Value.CompatibleVersions);
                    viewElementNId_rptPDFCompatibleVersionsRepeater.Name = "rptPDFCompatibleVersionsRepeater";
                    this.Model.PDFMoreInfo.Value.CompatibleVersions.NodeId = viewElementNId_rptPDFCompatibleVersionsRepeater;
                }
            }
        }

        /// <summary>
        /// A new row on every call, with two cells in fixed order: version label, then download
        /// link.
        /// </summary>
        public virtual MVCViewTableRow InitializePDFCompatibleVersionsRowElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxPDFCompatibleVersionsRepeater)
        {
            var row = new MVCViewTableRow(null) 
            {
                Controller = this,
                Id = string.Format("trPDFCompatibleVersionsRow_{0}", rowIdxPDFCompatibleVersionsRepeater),
                ParentElement = parent
            };

            row.Cells = new MVCViewTableCellCollection();

            var cellPDFCompatibleVersionLabel = InitializePDFCompatibleVersionLabelCellElement(row, item, rowIdxPDFCompatibleVersionsRepeater);
            row.Cells.Add(cellPDFCompatibleVersionLabel);
            var cellPDFCompatibleVersionDownloadLink = InitializePDFCompatibleVersionDownloadLinkCellElement(row, item, rowIdxPDFCompatibleVersionsRepeater);
            row.Cells.Add(cellPDFCompatibleVersionDownloadLink);
            return row;
        }

        /// <summary>
        /// Wraps the version label in a cell whose id carries the same row index.
        /// </summary>
        public virtual MVCViewTableCell InitializePDFCompatibleVersionLabelCellElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxPDFCompatibleVersionsRepeater)
        {
            var cell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdPDFCompatibleVersionLabelCell_{0}", rowIdxPDFCompatibleVersionsRepeater),
                ParentElement = parent
                
            };
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var elemPDFCompatibleVersionLabel = InitializePDFCompatibleVersionLabelElement(cell, item, rowIdxPDFCompatibleVersionsRepeater);
            cell.ChildElements.Add(elemPDFCompatibleVersionLabel);
            return cell;
        }

        public virtual MVCViewLabel InitializePDFCompatibleVersionLabelElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxPDFCompatibleVersionsRepeater)
        {
            // Text is the item's own VersionLabel node only when both the item and its label have
            // values. Otherwise it is null.
            var elemPDFCompatibleVersionLabel = new MVCViewLabel(null) 
            {
                Controller = this, 
                Id = string.Format("lblPDFCompatibleVersionLabel_{0}", rowIdxPDFCompatibleVersionsRepeater), 
                ParentElement = parent,
                Text = item.HasValue && item.Value.VersionLabel.HasValue ? item.Value.VersionLabel : null
            };

            // The same sentence-values serialization as the heading label, applied only when the
            // label text is a format wrapper.
            if (elemPDFCompatibleVersionLabel.Text is StringFormatValueWrapper)
            {
                var elemPDFCompatibleVersionLabelTextValues = new List<object>();
                var elemPDFCompatibleVersionLabelTextFormatValue = elemPDFCompatibleVersionLabel.Text as StringFormatValueWrapper;
                foreach (var val in elemPDFCompatibleVersionLabelTextFormatValue.Values)
                {
                    elemPDFCompatibleVersionLabelTextValues.Add(new { Enum = string.Empty, Label = val.HasValue ? val.Value : string.Empty });
                }
                elemPDFCompatibleVersionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elemPDFCompatibleVersionLabelTextValues);
            }
            return elemPDFCompatibleVersionLabel;
        }

        public virtual MVCViewTableCell InitializePDFCompatibleVersionDownloadLinkCellElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxPDFCompatibleVersionsRepeater)
        {
            // The download cell is indented with HealthCheckDownloadIndent, separately from the
            // label cell.
            var cell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdPDFCompatibleVersionDownloadLinkCell_{0}", rowIdxPDFCompatibleVersionsRepeater),
                CssClass = "HealthCheckDownloadIndent",
                ParentElement = parent
                
            };
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var elemPDFCompatibleVersionDownloadLink = InitializePDFCompatibleVersionDownloadLinkElement(cell, item, rowIdxPDFCompatibleVersionsRepeater);
            cell.ChildElements.Add(elemPDFCompatibleVersionDownloadLink);
            return cell;
        }

        public virtual MVCViewLink InitializePDFCompatibleVersionDownloadLinkElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxPDFCompatibleVersionsRepeater)
        {


// A fixed "Download" text, shared by HelpText, Title and Text.
var lnkPDFCompatibleVersionDownloadLinkTextWrapper = new StringValueWrapper("Download");

// The visibility delegate reads item.Value.DownloadLink when evaluated, so the link is hidden for
// items without a download link. OpenInNewWindow always yields false.
var elemPDFCompatibleVersionDownloadLink = new MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkPDFCompatibleVersionDownloadLink@")
{
    Controller = this,
    Id = string.Format("lnkPDFCompatibleVersionDownloadLink_{0}", rowIdxPDFCompatibleVersionsRepeater),
    IsVisible = new DelegateValueWrapper<bool?>( () => item.Value.DownloadLink.HasValue),
    ParentElement = parent,
    HelpText = lnkPDFCompatibleVersionDownloadLinkTextWrapper,
    Title = lnkPDFCompatibleVersionDownloadLinkTextWrapper,
    Text = lnkPDFCompatibleVersionDownloadLinkTextWrapper,
    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
};
// The same sentence-values serialization as the labels, applied only when the text is a format
// wrapper.
if (elemPDFCompatibleVersionDownloadLink.Text is StringFormatValueWrapper)
{
    var lnkPDFCompatibleVersionDownloadLinkTextValues = new List<object>();
    var lnkPDFCompatibleVersionDownloadLinkTextFormatValue = elemPDFCompatibleVersionDownloadLink.Text as StringFormatValueWrapper;
    foreach (var val in lnkPDFCompatibleVersionDownloadLinkTextFormatValue.Values)
    {
        lnkPDFCompatibleVersionDownloadLinkTextValues.Add(new { Enum = string.Empty, Label = val.HasValue ? val.Value : string.Empty });
    }
    elemPDFCompatibleVersionDownloadLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkPDFCompatibleVersionDownloadLinkTextValues);
}
    // Href is set to the item's DownloadLink node itself, after construction and after the
    // attribute step.
    elemPDFCompatibleVersionDownloadLink.Href = item.Value.DownloadLink;
    return elemPDFCompatibleVersionDownloadLink;
        }
    }
}
