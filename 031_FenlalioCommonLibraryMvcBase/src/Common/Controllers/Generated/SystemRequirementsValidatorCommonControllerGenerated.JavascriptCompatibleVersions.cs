/*
 * Builds, on demand, the view-element tree for the JavaScript part of a system-requirements page:
 * a description label and a container holding a heading label, a table that wraps a repeater of
 * compatible versions, and an upgrade table. Each top-level Initialize method creates its element
 * only while the backing field is null. It assigns that field before building any children, so the
 * children can take it as their ParentElement, then adds the results in display order. The
 * repeater gets a creator delegate that builds a two-cell row for each model item and row index,
 * using the per-row methods at the end. Those methods make fresh elements on every call, with ids
 * suffixed by the row index. Label text that is a StringFormatValueWrapper also has its format
 * values serialized into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.Collections;
using System.Web;
using System.Web.Security;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel> {

        /// <summary>
        /// Creates the description label once; later calls find the field set and return without
        /// change, so the same label instance is reused.
        /// </summary>
        public virtual void InitializeJavascriptDescriptionLabelElement() {
                if (_lblJavascriptDescriptionLabel == null) {
                        // ParentElement takes whatever _divJavascriptCollapsibleContentContainer
                        // holds at this moment. Visibility is given as a lambda, so the
                        // Description check runs when that delegate is invoked rather than while
                        // the label is built.
                        _lblJavascriptDescriptionLabel = new MVCViewLabel(null) {
                                Controller = this,
                                Id = "lblJavascriptDescriptionLabel",
                                CssClass = "TextRules5 DocumentGroupDetailPlace",
                                IsVisible = new DelegateValueWrapper<bool?>(() => Model.JavascriptMoreInfo.Value.Description.HasValue),
                                ParentElement = _divJavascriptCollapsibleContentContainer
                        };
                        // Text is the model's Description only when both JavascriptMoreInfo and
                        // its Description have a value; otherwise it is null, and the type test
                        // below is then false because "is" never matches null.
                        _lblJavascriptDescriptionLabel.Text = Model.JavascriptMoreInfo.HasValue && Model.JavascriptMoreInfo.Value.Description.HasValue ? Model.JavascriptMoreInfo.Value.Description : null;
                    // For format-string text, each format value becomes an object with an empty
                    // key and that value's Value, or an empty string when it has none. For
                    // example, one value "a" and one without a value give two entries, the second
                    // with an empty value.
                    if (_lblJavascriptDescriptionLabel.Text is StringFormatValueWrapper) {
                            var _lblJavascriptDescriptionLabelWrapper = new List<object>();
                            var _lblJavascriptDescriptionLabelText = _lblJavascriptDescriptionLabel.Text as StringFormatValueWrapper;
                            foreach (var _lblJavascriptDescriptionLabelValue in _lblJavascriptDescriptionLabelText.Values) {
                                    _lblJavascriptDescriptionLabelWrapper.Add(new {
                                            key = string.Empty,
                                            value = _lblJavascriptDescriptionLabelValue.HasValue ? _lblJavascriptDescriptionLabelValue.Value : string.Empty
                                    });
                            }
                            _lblJavascriptDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblJavascriptDescriptionLabelWrapper);
                    }
                }
        }

        /// <summary>
        /// Builds the compatible-versions container and its three children once. The field is
        /// assigned before the child initializers run, because the shown child initializers read
        /// _divJavascriptCompatibleVersionsContainer as their ParentElement.
        /// </summary>
        public virtual void InitializeJavascriptCompatibleVersionsContainerElement() {
                if (_divJavascriptCompatibleVersionsContainer == null) {
                        // Visible when the CompatibleVersions node has a value with at least one
                        // child, or when an UpgradeLink is present. With zero versions but an
                        // upgrade link the container still shows; with zero versions and no link
                        // it is hidden.
                        _divJavascriptCompatibleVersionsContainer = new MVCViewDiv(null) {
                                Controller = this,
                                Id = "divJavascriptCompatibleVersionsContainer",
                                IsVisible = new DelegateValueWrapper<bool?>(() => (Model.JavascriptMoreInfo.Value.CompatibleVersions.HasValue && Model.JavascriptMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0) || Model.JavascriptMoreInfo.Value.UpgradeLink.HasValue),
                                ParentElement = _divJavascriptCollapsibleContentContainer
                        };
                        // The children collection is filled in display order: heading label,
                        // versions table, upgrade table. Each Initialize call comes before its
                        // Add, so the field holds the element when it is added.
                        _divJavascriptCompatibleVersionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeJavascriptCompatibleVersionsLabelElement();
                        _divJavascriptCompatibleVersionsContainer.ChildElements.Add(_lblJavascriptCompatibleVersionsLabel);
                        InitializeJavascriptCompatibleVersionsContainerJavascriptCompatibleVersionsElement();
                        _divJavascriptCompatibleVersionsContainer.ChildElements.Add(_divJavascriptCompatibleVersionsContainerTblJavascriptCompatibleVersions);
                        InitializeJavascriptCompatibleVersionUpgradeTableElement();
                        _divJavascriptCompatibleVersionsContainer.ChildElements.Add(_tblJavascriptCompatibleVersionUpgradeTable);
                }
        }

        /// <summary>
        /// Heading label with fixed text. Unlike the other elements here, its constructor gets a
        /// dotted key string instead of null, and one StringValueWrapper instance is shared by
        /// HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeJavascriptCompatibleVersionsLabelElement() {
                if (_lblJavascriptCompatibleVersionsLabel == null) {
                        var _lblJavascriptCompatibleVersionsLabelDefaultText = new StringValueWrapper("Compatible Versions");
                        _lblJavascriptCompatibleVersionsLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblJavascriptCompatibleVersionsLabel") {
                                Controller = this,
                                Id = "lblJavascriptCompatibleVersionsLabel",
                                CssClass = "TextRules5 DocumentGroupDetailPlace HealthCheckValueLineHeight",
                                ParentElement = _divJavascriptCompatibleVersionsContainer,
                                HelpText = _lblJavascriptCompatibleVersionsLabelDefaultText,
                                Title = _lblJavascriptCompatibleVersionsLabelDefaultText,
                                Text = _lblJavascriptCompatibleVersionsLabelDefaultText
                        };
                        // Uses the same format-value serialization as the description label;
                        // whether it runs depends on the runtime type of the StringValueWrapper
                        // set just above.
                        if (_lblJavascriptCompatibleVersionsLabel.Text is StringFormatValueWrapper) {
                            var _lblJavascriptCompatibleVersionsLabelWrapper = new List<object>();
                            var _lblJavascriptCompatibleVersionsLabelText = _lblJavascriptCompatibleVersionsLabel.Text as StringFormatValueWrapper;
                            foreach (var _lblJavascriptCompatibleVersionsLabelValue in _lblJavascriptCompatibleVersionsLabelText.Values) {
                                    _lblJavascriptCompatibleVersionsLabelWrapper.Add(new {
                                            key = string.Empty,
                                            value = _lblJavascriptCompatibleVersionsLabelValue.HasValue ? _lblJavascriptCompatibleVersionsLabelValue.Value : string.Empty
                                    });
                            }
                            _lblJavascriptCompatibleVersionsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblJavascriptCompatibleVersionsLabelWrapper);
                    }
                }
        }

        /// <summary>
        /// Wraps the repeater in a table once. The table's Id joins the container and table names
        /// with an underscore, and the repeater, created inside this call, is its only child.
        /// </summary>
        public virtual void InitializeJavascriptCompatibleVersionsContainerJavascriptCompatibleVersionsElement() {
                if (_divJavascriptCompatibleVersionsContainerTblJavascriptCompatibleVersions == null) {
                        _divJavascriptCompatibleVersionsContainerTblJavascriptCompatibleVersions = new MVCViewTable(null) {
                                Controller = this,
                                Id = "divJavascriptCompatibleVersionsContainer_tblJavascriptCompatibleVersions",
                                CssClass = "HealthCheckCollapsibleIndent",
                                ParentElement = _divJavascriptCompatibleVersionsContainer
                        };
                        _divJavascriptCompatibleVersionsContainerTblJavascriptCompatibleVersions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeJavascriptCompatibleVersionsRepeaterElement();
                        _divJavascriptCompatibleVersionsContainerTblJavascriptCompatibleVersions.ChildElements.Add(_rptJavascriptCompatibleVersionsRepeater);
                }
        }

        /// <summary>
        /// Sets up the repeater once. ValueNode is a lambda, so the versions node is read when it
        /// is invoked. The ElementCreator below, by contrast, is handed the node as it is while
        /// this method runs.
        /// </summary>
        public virtual void InitializeJavascriptCompatibleVersionsRepeaterElement() {
                if (_rptJavascriptCompatibleVersionsRepeater == null) {
                        _rptJavascriptCompatibleVersionsRepeater = new MVCViewRepeater(null) {
                                Controller = this,
                                Id = "rptJavascriptCompatibleVersionsRepeater",
                                ValueNode = () => Model.JavascriptMoreInfo.Value.CompatibleVersions,
                                ParentElement = _divJavascriptCompatibleVersionsContainerTblJavascriptCompatibleVersions
                        };
                        // Row factory called with a row index and a
                        // CompatibleVersionModelValueNode. Each call builds a repeater element for
                        // that index and gives it a single item. It then places the row built for
                        // that item and index into the item and returns the element.
                        MVCViewRepeaterElementCreator<CompatibleVersionModelValueNode> _rptJavascriptCompatibleVersionsRepeaterRepeaterElementCreator = (rowIdxJavascriptCompatibleVersionsRepeater, item) => {
                                var _rptJavascriptCompatibleVersionsRepeaterElementItemElement = new MVCViewRepeaterElement(_rptJavascriptCompatibleVersionsRepeater, rowIdxJavascriptCompatibleVersionsRepeater, null) {
                                        Controller = this
                                };
                                // The item is linked both ways: its ParentElement is set to the
                                // repeater element, and it is added to that element's Items.
                                var _rptJavascriptCompatibleVersionsRepeaterElementItem = new MVCViewRepeaterElementItem(_rptJavascriptCompatibleVersionsRepeaterElementItemElement, null);
                                _rptJavascriptCompatibleVersionsRepeaterElementItem.ParentElement = _rptJavascriptCompatibleVersionsRepeaterElementItemElement;
                                _rptJavascriptCompatibleVersionsRepeaterElementItemElement.Items.Add(_rptJavascriptCompatibleVersionsRepeaterElementItem);
                                // The row is parented to the item rather than to the repeater
                                // element, and it receives the same row index, which ends up in
                                // every id below it.
                                var _rptJavascriptCompatibleVersionsRepeaterElementItemRowElement = InitializeJavascriptCompatibleVersionsRowElement(_rptJavascriptCompatibleVersionsRepeaterElementItem, item, rowIdxJavascriptCompatibleVersionsRepeater);
                                _rptJavascriptCompatibleVersionsRepeaterElementItem.Elements.Add(_rptJavascriptCompatibleVersionsRepeaterElementItemRowElement);
                                return _rptJavascriptCompatibleVersionsRepeaterElementItemElement;
                        };
                        // Model.JavascriptMoreInfo.Value.CompatibleVersions is read here rather
                        // than deferred, so the creator is bound to the node present when the
                        // repeater is built.
                        _rptJavascriptCompatibleVersionsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<CompatibleVersionModelValueNode, CompatibleVersionModel>(Model.JavascriptMoreInfo.Value.CompatibleVersions, _rptJavascriptCompatibleVersionsRepeaterRepeaterElementCreator);
                        // The node gets an identifier named after the repeater only when
                        // JavascriptMoreInfo has a value and the node is non-null and enabled;
                        // otherwise its NodeId is left untouched.
                        if (Model.JavascriptMoreInfo.HasValue && (Model.JavascriptMoreInfo.Value.CompatibleVersions != null && Model.JavascriptMoreInfo.Value.CompatibleVersions.IsEnabled)) {
                                var _parentTreeElementIdentifierrptJavascriptCompatibleVersionsRepeater = new MVCViewElementNodeIdentifier(Model.JavascriptMoreInfo.Value.CompatibleVersions);
                                _parentTreeElementIdentifierrptJavascriptCompatibleVersionsRepeater.Name = "rptJavascriptCompatibleVersionsRepeater";
                                Model.JavascriptMoreInfo.Value.CompatibleVersions.NodeId = _parentTreeElementIdentifierrptJavascriptCompatibleVersionsRepeater;
                        }
                }
        }
        /// <summary>
        /// Builds one row per call, with no caching, so two calls for the same index yield two
        /// distinct rows with equal ids, for example "trJavascriptCompatibleVersionsRow_3" for
        /// index 3. Cells are added label cell first, then download-link cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeJavascriptCompatibleVersionsRowElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxJavascriptCompatibleVersionsRepeater) {
                var MVCViewTableRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = String.Format("trJavascriptCompatibleVersionsRow_{0}", rowIdxJavascriptCompatibleVersionsRepeater),
                        ParentElement = parent
                };
                MVCViewTableRow.Cells = new MVCViewTableCellCollection();
                var MVCViewTableCell = InitializeJavascriptCompatibleVersionLabelCellElement(MVCViewTableRow, item, rowIdxJavascriptCompatibleVersionsRepeater);
                MVCViewTableRow.Cells.Add(MVCViewTableCell);
                // The download-link cell receives the same row as its parent and the same item and
                // index as the label cell.
                var MVCViewTableCell2 = InitializeJavascriptCompatibleVersionDownloadLinkCellElement(MVCViewTableRow, item, rowIdxJavascriptCompatibleVersionsRepeater);
                MVCViewTableRow.Cells.Add(MVCViewTableCell2);
                return MVCViewTableRow;
        }

        /// <summary>
        /// Creates the label cell for one row, with id "tdJavascriptCompatibleVersionLabelCell_"
        /// plus the index. Its fresh child collection holds the single version label built for the
        /// same item and index.
        /// </summary>
        public virtual MVCViewTableCell InitializeJavascriptCompatibleVersionLabelCellElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxJavascriptCompatibleVersionsRepeater) {
                var MVCViewTableCell = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = String.Format("tdJavascriptCompatibleVersionLabelCell_{0}", rowIdxJavascriptCompatibleVersionsRepeater),
                        ParentElement = parent
                };
                MVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var MVCViewLabel = InitializeJavascriptCompatibleVersionLabelElement(MVCViewTableCell, item, rowIdxJavascriptCompatibleVersionsRepeater);
                MVCViewTableCell.ChildElements.Add(MVCViewLabel);
                return MVCViewTableCell;
        }

        /// <summary>
        /// Builds the version label for one row; index 0 gives
        /// "lblJavascriptCompatibleVersionLabel_0". Its ParentElement is the cell passed in, not a
        /// controller field, because each row has its own label.
        /// </summary>
        public virtual MVCViewLabel InitializeJavascriptCompatibleVersionLabelElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxJavascriptCompatibleVersionsRepeater) {
                var MVCViewLabel = new MVCViewLabel(null) {
                        Controller = this,
                        Id = String.Format("lblJavascriptCompatibleVersionLabel_{0}", rowIdxJavascriptCompatibleVersionsRepeater),
                        ParentElement = parent
                };
                // Text is the item's VersionLabel only when the item and its VersionLabel both
                // have a value; otherwise it is null, which skips the attribute step below.
                MVCViewLabel.Text = item.HasValue && item.Value.VersionLabel.HasValue ? item.Value.VersionLabel : null;
                    if (MVCViewLabel.Text is StringFormatValueWrapper) {
                            var MVCViewLabelWrapper = new List<object>();
                            var MVCViewLabelText = MVCViewLabel.Text as StringFormatValueWrapper;
                            foreach (var MVCViewLabelValue in MVCViewLabelText.Values) {
                                    MVCViewLabelWrapper.Add(new {
                                            key = string.Empty,
                                            value = MVCViewLabelValue.HasValue ? MVCViewLabelValue.Value : string.Empty
                                    });
                            }
                            // As with the other labels, the format values go into
                            // data-sentencevalues with empty keys, and an empty string stands in
                            // for any value that has none. The label is then returned for the
                            // caller to add to the cell.
                            MVCViewLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(MVCViewLabelWrapper);
                    }
                return MVCViewLabel;
        }

    }
}
