/*
 * Builds part of a system-requirements check view as a tree of view elements: per-row labels,
 * cells and download links for the cookies compatible-version list, one upgrade table that links
 * to the model's cookies upgrade address, and the "Active Pop Ups" header with its status
 * elements. The row methods take a parent, the row's model node and the row index, and return a
 * new element on every call, with the index added to the element id. The parameterless methods
 * fill controller fields lazily: each builds its element only while the field is null, assigns the
 * field, then runs the child initializers and appends the children. A child reads its parent's
 * field as it is constructed, so parents must be built first, which the top-down call chain does.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated :
        Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel> {
        #region Generated Methods

        /// <summary>
        /// Initializes the cookies compatible version label element.
        /// </summary>
        public virtual MVCViewLabel InitializeCookiesCompatibleVersionLabelElement(MVCViewElement parent,
            CompatibleVersionModelValueNode item, int rowIdxCookiesCompatibleVersionsRepeater) {
            // A new label is made on every call and never cached. Its id carries the row index, so
            // row 2 gives "lblCookiesCompatibleVersionLabel_2" and ids stay distinct across rows.
            // The text is the node's version label only when both the node and its label hold a
            // value; otherwise Text is null.
            var lblCookiesCompatibleVersionLabel = new MVCViewLabel(null) {
                Controller = this,
                Id = String.Format("lblCookiesCompatibleVersionLabel_{0}", rowIdxCookiesCompatibleVersionsRepeater),
                Text = (item.HasValue && item.Value.VersionLabel.HasValue
                    ? item.Value.VersionLabel
                    : null),
                ParentElement =
                    parent
            };
            // Only text held in a StringFormatValueWrapper gets the data-sentencevalues attribute.
            // A null Text, as in a row without a version label, or any other wrapper type makes
            // the cast yield null, and the whole block is skipped.
            var __lblCookiesCompatibleVersionLabel_text = lblCookiesCompatibleVersionLabel.Text as StringFormatValueWrapper;
            if (__lblCookiesCompatibleVersionLabel_text != null) {
                // Each format value becomes an object with an empty Key and its Value. A missing
                // value is turned into an empty string, so every position is kept: values "11" and
                // none give [{Key "", Value "11"}, {Key "", Value ""}].
                var __lblCookiesCompatibleVersionLabel_text_stringformatvalues = new List<object>();
                var tempStringFormatValueWrapper___lblCookiesCompatibleVersionLabel_text =
                    lblCookiesCompatibleVersionLabel.Text as StringFormatValueWrapper;
                foreach (var value_lblCookiesCompatibleVersionLabel_text in
                    tempStringFormatValueWrapper___lblCookiesCompatibleVersionLabel_text.Values) {
                    __lblCookiesCompatibleVersionLabel_text_stringformatvalues.Add(new {
                        Key = String.Empty,
                        Value = value_lblCookiesCompatibleVersionLabel_text.HasValue
                            ? value_lblCookiesCompatibleVersionLabel_text.Value
                            : String.Empty
                    });
                }
                // The list is serialized with JsonHelper for use as an HTML attribute and stored
                // in the label's Attributes under data-sentencevalues.
                lblCookiesCompatibleVersionLabel.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(__lblCookiesCompatibleVersionLabel_text_stringformatvalues);
            }
            // Only ParentElement is set; the label is not added to parent's children here, so the
            // caller has to append it.
            return lblCookiesCompatibleVersionLabel;
        }

        /// <summary>
        /// Initializes the cookies compatible version download link cell element.
        /// </summary>
        public virtual MVCViewTableCell InitializeCookiesCompatibleVersionDownloadLinkCellElement(
            MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxCookiesCompatibleVersionsRepeater) {
            // A new cell is built for each row, with an empty child collection that receives the
            // download link below.
            var tdCookiesCompatibleVersionDownloadLinkCell = new MVCViewTableCell(null) {
                Controller = this,
                Id = String.Format("tdCookiesCompatibleVersionDownloadLinkCell_{0}",
                    rowIdxCookiesCompatibleVersionsRepeater),
                CssClass = "HealthCheckDownloadIndent",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The cell, not the parent passed in, becomes the link's parent, so the link's
            // ParentElement points at this cell.
            var lnkCookiesCompatibleVersionDownloadLink = InitializeCookiesCompatibleVersionDownloadLinkElement(
                tdCookiesCompatibleVersionDownloadLinkCell, item, rowIdxCookiesCompatibleVersionsRepeater);
            tdCookiesCompatibleVersionDownloadLinkCell.ChildElements.Add(lnkCookiesCompatibleVersionDownloadLink);

            // Unlike the label method, this returns the cell with its child already attached.
            return tdCookiesCompatibleVersionDownloadLinkCell;
        }

        /// <summary>
        /// Initializes the cookies compatible version download link element.
        /// </summary>
        public virtual MVCViewLink InitializeCookiesCompatibleVersionDownloadLinkElement(MVCViewElement parent,
            CompatibleVersionModelValueNode item, int rowIdxCookiesCompatibleVersionsRepeater) {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Download" value.
            var sfTemp_lnkCookiesCompatibleVersionDownloadLink_text = new StringValueWrapper("Download");
            // The id gets the row index suffix. IsVisible is a delegate that reads the node's
            // DownloadLink when it runs, so the link hides for a row without a download address;
            // OpenInNewWindow is a delegate that returns false.
            var lnkCookiesCompatibleVersionDownloadLink =
                new MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkCookiesCompatibleVersionDownloadLink@") {
                    Controller = this,
                    Id = String.Format("lnkCookiesCompatibleVersionDownloadLink_{0}",
                        rowIdxCookiesCompatibleVersionsRepeater),
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(item.Value.DownloadLink.HasValue)),
                    ParentElement = parent,
                    HelpText = sfTemp_lnkCookiesCompatibleVersionDownloadLink_text,
                    Title = sfTemp_lnkCookiesCompatibleVersionDownloadLink_text,
                    Text = sfTemp_lnkCookiesCompatibleVersionDownloadLink_text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
            // This is the same data-sentencevalues step as for the label; it runs only when Text
            // is a StringFormatValueWrapper.
            var __lnkCookiesCompatibleVersionDownloadLink_text =
                lnkCookiesCompatibleVersionDownloadLink.Text as StringFormatValueWrapper;
            if (__lnkCookiesCompatibleVersionDownloadLink_text != null) {
                var __lnkCookiesCompatibleVersionDownloadLink_text_stringformatvalues = new List<object>();
                var tempStringFormatValueWrapper___lnkCookiesCompatibleVersionDownloadLink_text =
                    lnkCookiesCompatibleVersionDownloadLink.Text as StringFormatValueWrapper;
                foreach (var value_lnkCookiesCompatibleVersionDownloadLink_text in
                    tempStringFormatValueWrapper___lnkCookiesCompatibleVersionDownloadLink_text.Values) {
                    __lnkCookiesCompatibleVersionDownloadLink_text_stringformatvalues.Add(new {
                        Key = String.Empty,
                        Value = value_lnkCookiesCompatibleVersionDownloadLink_text.HasValue
                            ? value_lnkCookiesCompatibleVersionDownloadLink_text.Value
                            : String.Empty
                    });
                }
                lnkCookiesCompatibleVersionDownloadLink.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(
                        __lnkCookiesCompatibleVersionDownloadLink_text_stringformatvalues);
            }
            // Href is given the node's DownloadLink directly at build time, whereas visibility
            // goes through a delegate.
            lnkCookiesCompatibleVersionDownloadLink.Href = item
                .Value.DownloadLink;
            return lnkCookiesCompatibleVersionDownloadLink;
        }

        /// <summary>
        /// Initializes the cookies compatible version upgrade table element.
        /// </summary>
        public virtual void InitializeCookiesCompatibleVersionUpgradeTableElement() {
            // The table is built at most once. Later calls find the field set and return without
            // rebuilding it or adding the row again.
            if (null == _tblCookiesCompatibleVersionUpgradeTable) {
                // Visibility reads the model's CookiesMoreInfo upgrade link each time the delegate
                // runs, so the whole table hides when there is no upgrade address. ParentElement
                // is copied from _divCookiesCompatibleVersionsContainer now, so that field must
                // already be assigned.
                _tblCookiesCompatibleVersionUpgradeTable = new MVCViewTable(null) {
                    Controller = this,
                    Id = "tblCookiesCompatibleVersionUpgradeTable",
                    CssClass = "HealthCheckCollapsibleIndent",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        (bool?)(this.Model.CookiesMoreInfo.Value.UpgradeLink.HasValue)),
                    ParentElement = this._divCookiesCompatibleVersionsContainer,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The table field is assigned before this call because the row reads it as its
                // ParentElement. Building the row before the table would leave the row's parent
                // null.
                InitializeCookiesCompatibleVersionUpgradeRowElement();
                // The row is appended from its field, which the call above has filled, whether the
                // row was built just now or earlier.
                _tblCookiesCompatibleVersionUpgradeTable.ChildElements.Add(_trCookiesCompatibleVersionUpgradeRow);
            }
        }

        /// <summary>
        /// Initializes the cookies compatible version upgrade row element.
        /// </summary>
        public virtual void InitializeCookiesCompatibleVersionUpgradeRowElement() {
            // The row has the same build-once guard. If this runs before the table exists, the row
            // keeps a null parent, and a later table build reuses that row unchanged.
            if (null == _trCookiesCompatibleVersionUpgradeRow) {
                // The row holds its children in a Cells collection rather than ChildElements; the
                // single upgrade cell is added to it below.
                _trCookiesCompatibleVersionUpgradeRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "trCookiesCompatibleVersionUpgradeRow",
                    ParentElement = _tblCookiesCompatibleVersionUpgradeTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field is set before this call, so the cell takes this row as its
                // ParentElement.
                InitializeCookiesCompatibleVersionUpgradeCellElement();
                _trCookiesCompatibleVersionUpgradeRow.Cells.Add(_tdCookiesCompatibleVersionUpgradeCell);
            }
        }

        /// <summary>
        /// Initializes the cookies compatible version upgrade cell element.
        /// </summary>
        public virtual void InitializeCookiesCompatibleVersionUpgradeCellElement() {
            // The cell is built once; repeated calls leave the existing cell and its link in
            // place.
            if (null == _tdCookiesCompatibleVersionUpgradeCell) {
                _tdCookiesCompatibleVersionUpgradeCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCookiesCompatibleVersionUpgradeCell",
                    ParentElement = _trCookiesCompatibleVersionUpgradeRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is assigned first so the link's ParentElement is this cell and
                // not null.
                InitializeCookiesUpgradeLinkElement();
                _tdCookiesCompatibleVersionUpgradeCell.ChildElements.Add(_lnkCookiesUpgradeLink);
            }
        }

        /// <summary>
        /// Initializes the cookies upgrade link element.
        /// </summary>
        public virtual void InitializeCookiesUpgradeLinkElement() {
            // The link is built once, so the Href below is read from the model only on the first
            // call.
            if (null == _lnkCookiesUpgradeLink) {
                // One "Upgrade" wrapper is shared by HelpText, Title and Text.
                var sfTemp_lnkCookiesUpgradeLink_text = new StringValueWrapper("Upgrade");
                _lnkCookiesUpgradeLink = new MVCViewLink(
                    "CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkCookiesUpgradeLink") {
                        Controller = this,
                        Id = "lnkCookiesUpgradeLink",
                        CssClass = "HealthCheckValueLineHeight",
                        ParentElement = _tdCookiesCompatibleVersionUpgradeCell,
                    HelpText = sfTemp_lnkCookiesUpgradeLink_text, Title = sfTemp_lnkCookiesUpgradeLink_text,
                        Text = sfTemp_lnkCookiesUpgradeLink_text,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                            false)
                };
                // This is the same data-sentencevalues step; it runs only when Text is a
                // StringFormatValueWrapper.
                var __lnkCookiesUpgradeLink_text = _lnkCookiesUpgradeLink.Text as StringFormatValueWrapper;
                if (__lnkCookiesUpgradeLink_text != null) {
                    var __lnkCookiesUpgradeLink_text_stringformatvalues = new List<object>();
                    var tempStringFormatValueWrapper___lnkCookiesUpgradeLink_text =
                        _lnkCookiesUpgradeLink.Text as StringFormatValueWrapper;
                    foreach (var value_lnkCookiesUpgradeLink_text in
                        tempStringFormatValueWrapper___lnkCookiesUpgradeLink_text.Values) {
                        __lnkCookiesUpgradeLink_text_stringformatvalues.Add(new {
                            Key = String.Empty,
                            Value = value_lnkCookiesUpgradeLink_text.HasValue
                                ? value_lnkCookiesUpgradeLink_text.Value
                                : String.Empty
                        });
                    }
                    _lnkCookiesUpgradeLink.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(__lnkCookiesUpgradeLink_text_stringformatvalues);
                }
                // Href is copied from the model's cookies upgrade link while the link is being
                // built, whereas the table's visibility reads the same value through a delegate.
                _lnkCookiesUpgradeLink.Href =
                    this.Model.CookiesMoreInfo.Value.UpgradeLink;
            }
        }

        /// <summary>
        /// Initializes the popups element.
        /// </summary>
        public virtual void InitializePopupsElement() {
            // The popups module is built once and parented to _frmMainForm, which must be assigned
            // before this runs.
            if (null == _divPopups) {
                _divPopups = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divPopups",
                    CssClass = "HealthCheckModule",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The header container goes first and the collapsible widget second, and the
                // collection keeps them in the order of these calls.
                InitializePopupsHeaderContainerElement();
                _divPopups.ChildElements.Add(_divPopupsHeaderContainer);
                // The widget is appended from _sumPopupsCollapsibleWidget right after its
                // initializer runs, so that field is filled when it is added.
                InitializePopupsCollapsibleWidgetElement();
                _divPopups.ChildElements.Add(_sumPopupsCollapsibleWidget);
            }
        }

        /// <summary>
        /// Initializes the popups header container element.
        /// </summary>
        public virtual void InitializePopupsHeaderContainerElement() {
            // The header container is built once; its ParentElement is read from _divPopups, which
            // the method above assigns before calling here.
            if (null == _divPopupsHeaderContainer) {
                _divPopupsHeaderContainer = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divPopupsHeaderContainer",
                    ParentElement = _divPopups,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Five children are appended in a fixed order: title, value label, OK indicator,
                // not-OK indicator and loading image. Each initializer has to run before its field
                // is added, otherwise the field would still be null when appended.
                InitializePopupsTitleLabelElement();
                _divPopupsHeaderContainer.ChildElements.Add(_lblPopupsTitleLabel);
                InitializePopupsValueLabelElement();
                _divPopupsHeaderContainer.ChildElements.Add(_lblPopupsValueLabel);
                InitializePopupsValueButtonOKElement();
                _divPopupsHeaderContainer.ChildElements.Add(_divPopupsValueButtonOK);
                InitializePopupsValueButtonNotOKElement();
                _divPopupsHeaderContainer.ChildElements.Add(_divPopupsValueButtonNotOK);
                InitializePopupsLoadingImageElement();
                _divPopupsHeaderContainer.ChildElements.Add(_divPopupsLoadingImage);
            }
        }

        /// <summary>
        /// Initializes the popups title label element.
        /// </summary>
        public virtual void InitializePopupsTitleLabelElement() {
            // The title label is built once and has no model input.
            if (null == _lblPopupsTitleLabel) {
                // The fixed text "Active Pop Ups" is shared by HelpText, Title and Text.
                var sfTemp_lblPopupsTitleLabel_text = new StringValueWrapper("Active Pop Ups");
                // The key string is passed to the constructor as given, and the two CSS classes
                // are set as one space-separated value.
                _lblPopupsTitleLabel = new MVCViewLabel(
                    "CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPopupsTitleLabel") {
                        Controller = this,
                        Id = "lblPopupsTitleLabel",
                        CssClass = "HealthCheckTitle HealthCheckTitleLineHeight",
                        ParentElement = _divPopupsHeaderContainer,
                        HelpText = sfTemp_lblPopupsTitleLabel_text, Title = sfTemp_lblPopupsTitleLabel_text,
                        Text = sfTemp_lblPopupsTitleLabel_text
                    };
                // This is the same data-sentencevalues step, which runs only when Text is a
                // StringFormatValueWrapper.
                var __lblPopupsTitleLabel_text = _lblPopupsTitleLabel.Text as StringFormatValueWrapper;
                if (__lblPopupsTitleLabel_text != null) {
                    var __lblPopupsTitleLabel_text_stringformatvalues = new List<object>();
                    var tempStringFormatValueWrapper___lblPopupsTitleLabel_text =
                        _lblPopupsTitleLabel.Text as StringFormatValueWrapper;
                    foreach (var value_lblPopupsTitleLabel_text in
                        tempStringFormatValueWrapper___lblPopupsTitleLabel_text.Values) {
                        __lblPopupsTitleLabel_text_stringformatvalues.Add(new {
                            Key = String.Empty,
                            Value = value_lblPopupsTitleLabel_text.HasValue
                                ? value_lblPopupsTitleLabel_text.Value
                                : String.Empty
                        });
                    }
                    _lblPopupsTitleLabel.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(__lblPopupsTitleLabel_text_stringformatvalues);
                }
            }
        }

        /// <summary>
        /// Initializes the popups value label element.
        /// </summary>
        public virtual void InitializePopupsValueLabelElement() {
            // The value label is built once; later calls keep the first instance and its text.
            if (null == _lblPopupsValueLabel) {
                // This method sets only the fixed text "Can't detect"; nothing here updates the
                // label from the model.
                var sfTemp_lblPopupsValueLabel_text = new StringValueWrapper("Can't detect");
                // The class list includes pull-right alongside the text and line-height classes,
                // and the label is placed in the same header container as the title.
                _lblPopupsValueLabel = new MVCViewLabel(
                    "CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPopupsValueLabel") {
                        Controller = this,
                        Id = "lblPopupsValueLabel",
                        CssClass = "pull-right TextRules5 HealthCheckValueLineHeight",
                        ParentElement = _divPopupsHeaderContainer,
                        HelpText = sfTemp_lblPopupsValueLabel_text, Title = sfTemp_lblPopupsValueLabel_text,
                        Text = sfTemp_lblPopupsValueLabel_text
                    };
                // This is the same data-sentencevalues step; with fixed text it adds the attribute
                // only if the wrapper is a StringFormatValueWrapper.
                var __lblPopupsValueLabel_text = _lblPopupsValueLabel.Text as StringFormatValueWrapper;
                if (__lblPopupsValueLabel_text != null) {
                    var __lblPopupsValueLabel_text_stringformatvalues = new List<object>();
                    var tempStringFormatValueWrapper___lblPopupsValueLabel_text =
                        _lblPopupsValueLabel.Text as StringFormatValueWrapper;
                    foreach (var value_lblPopupsValueLabel_text in
                        tempStringFormatValueWrapper___lblPopupsValueLabel_text.Values) {
                        __lblPopupsValueLabel_text_stringformatvalues.Add(new {
                            Key = String.Empty,
                            Value = value_lblPopupsValueLabel_text.HasValue
                                ? value_lblPopupsValueLabel_text.Value
                                : String.Empty
                        });
                    }
                    _lblPopupsValueLabel.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(__lblPopupsValueLabel_text_stringformatvalues);
                }
            }
        }

        #endregion /* Generated Methods */
    }
}
