/*
 * Builds part of the view-element tree for a system requirements page. It covers per-item table
 * rows for the OS compatible-versions repeater, the OS upgrade table with its single link, and the
 * browser module with its header labels. Repeater methods build fresh elements on each call from
 * the item and row index they are given, then return them to the caller. The other methods fill
 * shared controller fields once, guarded by a null check. Each parent field is assigned before its
 * child initializer runs, so the child can point its ParentElement at that field.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// Represents an instance of a System Requirements Validator Common within the Common Library
    /// </summary>
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
    {
        #region Initialize ViewElement

        /// <summary>
        /// Part of the code for initializing repeaters colling com.fenlalio.cl.services.server.controllers.ServerApp.common.SystemRequirementsValidatorCommon.rptOSCompatibleVersionsRepeater.Initialize
        /// Not to be called directly
        /// </summary>
        public virtual MVCViewTableRow InitializeOSCompatibleVersionsRowElement(MVCViewElement parent, Models.CompatibleVersionModelValueNode item, int rowIdxOSCompatibleVersionsRepeater)
        {
            // Builds a new row on every call, with nothing cached, so the caller owns it; the row
            // index keeps Ids unique, e.g. index 2 gives "trOSCompatibleVersionsRow_2".
            MVCViewTableRow rowOSCompatibleVersionsRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = "trOSCompatibleVersionsRow_" + rowIdxOSCompatibleVersionsRepeater.ToString(),
                ParentElement = parent,
            };

            // The collection must exist before the two Add calls below.
            rowOSCompatibleVersionsRow.Cells = new MVCViewTableCellCollection();
            // The row is passed as the parent so the cell's ParentElement points back to it.
            MVCViewTableCell cellOSCompatibleVersionLabelCell = InitializeOSCompatibleVersionLabelCellElement(rowOSCompatibleVersionsRow, item, rowIdxOSCompatibleVersionsRepeater);
            // Add order sets cell order, so the version label cell comes before the download link
            // cell.
            rowOSCompatibleVersionsRow.Cells.Add(cellOSCompatibleVersionLabelCell);
            MVCViewTableCell cellOSCompatibleVersionDownloadLinkCell = InitializeOSCompatibleVersionDownloadLinkCellElement(rowOSCompatibleVersionsRow, item, rowIdxOSCompatibleVersionsRepeater);
            rowOSCompatibleVersionsRow.Cells.Add(cellOSCompatibleVersionDownloadLinkCell);

            return rowOSCompatibleVersionsRow;
        }

        /// <summary>
        /// Part of the code for initializing repeaters colling com.fenlalio.cl.services.server.controllers.ServerApp.common.SystemRequirementsValidatorCommon.rptOSCompatibleVersionsRepeater.Initialize
        /// Not to be called directly
        /// </summary>
        public virtual MVCViewTableCell InitializeOSCompatibleVersionLabelCellElement(MVCViewElement parent, Models.CompatibleVersionModelValueNode item, int rowIdxOSCompatibleVersionsRepeater)
        {
            // Uses the same row index suffix as the parent row, so a cell and its row share one
            // number, e.g. "tdOSCompatibleVersionLabelCell_2".
            MVCViewTableCell cellOSCompatibleVersionLabelCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tdOSCompatibleVersionLabelCell_" + rowIdxOSCompatibleVersionsRepeater.ToString(),
                ParentElement = parent,
            };

            // The child collection is created here before the label is added to it.
            cellOSCompatibleVersionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel lblOSCompatibleVersionLabel = InitializeOSCompatibleVersionLabelElement(cellOSCompatibleVersionLabelCell, item, rowIdxOSCompatibleVersionsRepeater);
            cellOSCompatibleVersionLabelCell.ChildElements.Add(lblOSCompatibleVersionLabel);

            return cellOSCompatibleVersionLabelCell;
        }

        /// <summary>
        /// Part of the code for initializing repeaters colling com.fenlalio.cl.services.server.controllers.ServerApp.common.SystemRequirementsValidatorCommon.rptOSCompatibleVersionsRepeater.Initialize
        /// Not to be called directly
        /// </summary>
        public virtual MVCViewLabel InitializeOSCompatibleVersionLabelElement(MVCViewElement parent, Models.CompatibleVersionModelValueNode item, int rowIdxOSCompatibleVersionsRepeater)
        {
            // Built per row, like the row and cell above it, with no field holding it.
            MVCViewLabel lblOSCompatibleVersionLabel = new MVCViewLabel()
            {
                Controller = this,
                Id = "lblOSCompatibleVersionLabel_" + rowIdxOSCompatibleVersionsRepeater.ToString(),
                ParentElement = parent,
            };

            // Text is null when either the item or its VersionLabel has no value. The cast gives
            // both branches of the conditional one type. With a null Text, the type test below is
            // false and no attribute is written.
            lblOSCompatibleVersionLabel.Text = item.HasValue && item.Value.VersionLabel.HasValue ? item.Value.VersionLabel : (IValueWrapper<string>)null;
            // Only a format-style wrapper gets the data-sentencevalues attribute; any other
            // wrapper or a null Text leaves Attributes unchanged.
            if (lblOSCompatibleVersionLabel.Text is StringFormatValueWrapper)
            {
                // Collects one entry per format value, in the wrapper's order.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = lblOSCompatibleVersionLabel.Text as StringFormatValueWrapper;
                // Values are read now, at build time, so later changes to them are not reflected
                // in the attribute.
                foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                {
                    // Each entry has an empty Name. A value with no content becomes an empty
                    // string, e.g. values "10" and an empty wrapper give
                    // [{Name:"",Value:"10"},{Name:"",Value:""}].
                    sentenceValues.Add(new { Name = "", Value = val.HasValue ? val.Value : string.Empty });
                }

                // The list is serialized through JsonHelper for use as an HTML attribute value.
                lblOSCompatibleVersionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return lblOSCompatibleVersionLabel;
        }

        /// <summary>
        /// Part of the code for initializing repeaters colling com.fenlalio.cl.services.server.controllers.ServerApp.common.SystemRequirementsValidatorCommon.rptOSCompatibleVersionsRepeater.Initialize
        /// Not to be called directly
        /// </summary>
        public virtual MVCViewTableCell InitializeOSCompatibleVersionDownloadLinkCellElement(MVCViewElement parent, Models.CompatibleVersionModelValueNode item, int rowIdxOSCompatibleVersionsRepeater)
        {
            // Carries the HealthCheckDownloadIndent class, which the label cell does not have.
            MVCViewTableCell cellOSCompatibleVersionDownloadLinkCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tdOSCompatibleVersionDownloadLinkCell_" + rowIdxOSCompatibleVersionsRepeater.ToString(),
                CssClass = "HealthCheckDownloadIndent",
                ParentElement = parent,
            };

            // Holds only the download link built by the next call.
            cellOSCompatibleVersionDownloadLinkCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as the parent so the link's ParentElement is this cell.
            MVCViewLink lnkOSCompatibleVersionDownloadLink = InitializeOSCompatibleVersionDownloadLinkElement(cellOSCompatibleVersionDownloadLinkCell, item, rowIdxOSCompatibleVersionsRepeater);
            cellOSCompatibleVersionDownloadLinkCell.ChildElements.Add(lnkOSCompatibleVersionDownloadLink);

            return cellOSCompatibleVersionDownloadLinkCell;
        }

        /// <summary>
        /// Part of the code for initializing repeaters colling com.fenlalio.cl.services.server.controllers.ServerApp.common.SystemRequirementsValidatorCommon.rptOSCompatibleVersionsRepeater.Initialize
        /// Not to be called directly
        /// </summary>
        public virtual MVCViewLink InitializeOSCompatibleVersionDownloadLinkElement(MVCViewElement parent, Models.CompatibleVersionModelValueNode item, int rowIdxOSCompatibleVersionsRepeater)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Download" string.
            StringValueWrapper textOSCompatibleVersionDownloadLink = new StringValueWrapper("Download");
            // IsVisible wraps a lambda that captures item, so whether DownloadLink has a value is
            // checked when the wrapper is evaluated, not here.
            MVCViewLink lnkOSCompatibleVersionDownloadLink = new MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkOSCompatibleVersionDownloadLink@")
            {
                Controller = this,
                Id = "lnkOSCompatibleVersionDownloadLink_" + rowIdxOSCompatibleVersionsRepeater.ToString(),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DownloadLink.HasValue),
                ParentElement = parent,
                HelpText = textOSCompatibleVersionDownloadLink,
                Title = textOSCompatibleVersionDownloadLink,
                Text = textOSCompatibleVersionDownloadLink,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // Same sentence-values step as for the version label; whether it runs depends on the
            // runtime type of the wrapper assigned to Text above.
            if (lnkOSCompatibleVersionDownloadLink.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = lnkOSCompatibleVersionDownloadLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                {
                    // An entry without a value is stored as an empty string rather than null.
                    sentenceValues.Add(new { Name = "", Value = val.HasValue ? val.Value : string.Empty });
                }

                // Written under the same attribute name the label uses.
                lnkOSCompatibleVersionDownloadLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Href is set after construction from the item's DownloadLink wrapper; visibility is
            // controlled separately by the IsVisible check above.
            lnkOSCompatibleVersionDownloadLink.Href = item.Value.DownloadLink;
            // Returned to the download cell, which adds it as its only child.
            return lnkOSCompatibleVersionDownloadLink;
        }

        /// <summary>
        /// Part of the code for initializing the OSCompatibleVersionUpgradeTable
        /// Not to be called directly
        /// </summary>
        public virtual void InitializeOSCompatibleVersionUpgradeTableElement()
        {
            // The null check makes this run once per controller instance; later calls leave the
            // existing table as it is.
            if (_tblOSCompatibleVersionUpgradeTable == null)
            {
                // ParentElement takes whatever _divOSCompatibleVersionsContainer holds at this
                // moment. Visibility depends on Model.OSMoreInfo's UpgradeLink, read when the
                // lambda runs.
                _tblOSCompatibleVersionUpgradeTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblOSCompatibleVersionUpgradeTable",
                    CssClass = "HealthCheckCollapsibleIndent",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.OSMoreInfo.Value.UpgradeLink.HasValue),
                    ParentElement = _divOSCompatibleVersionsContainer,
                };

                // The table uses ChildElements rather than Cells, so the row is added as a generic
                // child.
                _tblOSCompatibleVersionUpgradeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after _tblOSCompatibleVersionUpgradeTable is assigned, so the row can take
                // the table as its parent.
                InitializeOSCompatibleVersionUpgradeRowElement();
                // If the row field was already set earlier, the init call skips and that existing
                // row is added here.
                _tblOSCompatibleVersionUpgradeTable.ChildElements.Add(_trOSCompatibleVersionUpgradeRow);
            }
        }

        /// <summary>
        /// Part of the code for initializing the OSCompatibleVersionUpgradeRow
        /// Not to be called directly
        /// </summary>
        public virtual void InitializeOSCompatibleVersionUpgradeRowElement()
        {
            // Same once-only guard; the table initializer calls this, and a second call does
            // nothing.
            if (_trOSCompatibleVersionUpgradeRow == null)
            {
                // Parent is _tblOSCompatibleVersionUpgradeTable. If this method runs before the
                // table exists, that parent is null.
                _trOSCompatibleVersionUpgradeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trOSCompatibleVersionUpgradeRow",
                    ParentElement = _tblOSCompatibleVersionUpgradeTable,
                };

                // Rows hold cells in a Cells collection, unlike the table and cell, which use
                // ChildElements.
                _trOSCompatibleVersionUpgradeRow.Cells = new MVCViewTableCellCollection();
                // The row field is already set, so the cell's ParentElement resolves to this row.
                InitializeOSCompatibleVersionUpgradeCellElement();
                // Adds the single cell, whether it was built just now or earlier.
                _trOSCompatibleVersionUpgradeRow.Cells.Add(_tdOSCompatibleVersionUpgradeCell);
            }
        }

        /// <summary>
        /// Part of the code for initializing the OSCompatibleVersionUpgradeCell
        /// Not to be called directly
        /// </summary>
        public virtual void InitializeOSCompatibleVersionUpgradeCellElement()
        {
            // Built only once; later calls keep the first cell and its children.
            if (_tdOSCompatibleVersionUpgradeCell == null)
            {
                // Parent comes from the row field, which is filled before the row initializer
                // calls here.
                _tdOSCompatibleVersionUpgradeCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdOSCompatibleVersionUpgradeCell",
                    ParentElement = _trOSCompatibleVersionUpgradeRow,
                };

                // Holds only the upgrade link.
                _tdOSCompatibleVersionUpgradeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell field is set so the link can name this cell as its parent.
                InitializeOSUpgradeLinkElement();
                // Adds whatever _lnkOSUpgradeLink holds after the guarded init.
                _tdOSCompatibleVersionUpgradeCell.ChildElements.Add(_lnkOSUpgradeLink);
            }
        }

        /// <summary>
        /// Part of the code for initializing the OSUpgradeLink
        /// Not to be called directly
        /// </summary>
        public virtual void InitializeOSUpgradeLinkElement()
        {
            // Built once; its Href below is captured at that point and not refreshed on later
            // calls.
            if (_lnkOSUpgradeLink == null)
            {
                // One "Upgrade" wrapper is shared across HelpText, Title and Text.
                StringValueWrapper textOSUpgradeLink = new StringValueWrapper("Upgrade");
                // Unlike the download link, no IsVisible is set here; visibility follows the
                // containing table's UpgradeLink check.
                _lnkOSUpgradeLink = new MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkOSUpgradeLink")
                {
                    Controller = this,
                    Id = "lnkOSUpgradeLink",
                    CssClass = "HealthCheckValueLineHeight",
                    ParentElement = _tdOSCompatibleVersionUpgradeCell,
                    HelpText = textOSUpgradeLink,
                    Title = textOSUpgradeLink,
                    Text = textOSUpgradeLink,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Same format check as the other links and labels; it depends only on the runtime
                // type of Text.
                if (_lnkOSUpgradeLink.Text is StringFormatValueWrapper)
                {
                    // One entry is added for each format value, in order.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _lnkOSUpgradeLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                    {
                        // Entries with no value become empty strings, with an empty Name.
                        sentenceValues.Add(new { Name = "", Value = val.HasValue ? val.Value : string.Empty });
                    }

                    // Stored under data-sentencevalues, like the per-row elements.
                    _lnkOSUpgradeLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Reads Model.OSMoreInfo.Value during construction, so Model must already be
                // populated when this runs.
                _lnkOSUpgradeLink.Href = Model.OSMoreInfo.Value.UpgradeLink;
            }
        }

        /// <summary>
        /// Part of the code for initializing the Browser
        /// Not to be called directly
        /// </summary>
        public virtual void InitializeBrowserElement()
        {
            // The browser module is created once and reused on later calls.
            if (_divBrowser == null)
            {
                // Parent is whatever _frmMainForm holds when this runs, so the form field must be
                // set first for the link to exist.
                _divBrowser = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBrowser",
                    CssClass = "HealthCheckModule",
                    ParentElement = _frmMainForm,
                };

                // The header container is added before the collapsible widget, which fixes their
                // order inside the module.
                _divBrowser.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after _divBrowser is assigned so the header takes the module as its parent.
                InitializeBrowserHeaderContainerElement();
                _divBrowser.ChildElements.Add(_divBrowserHeaderContainer);
                // The collapsible widget is set up by its own initializer; this method only adds
                // its field as the second child.
                InitializeBrowserCollapsibleWidgetElement();
                // Adds the field's current value, whether it was just built or already existed.
                _divBrowser.ChildElements.Add(_sumBrowserCollapsibleWidget);

            }
        }

        /// <summary>
        /// Part of the code for initializing the BrowserHeaderContainer
        /// Not to be called directly
        /// </summary>
        public virtual void InitializeBrowserHeaderContainerElement()
        {
            // Guarded so the header and its three children are built only once.
            if (_divBrowserHeaderContainer == null)
            {
                // Has no CssClass, unlike the module and its labels.
                _divBrowserHeaderContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBrowserHeaderContainer",
                    ParentElement = _divBrowser,
                };

                // Children are added in a fixed order: title label, then value label, then loading
                // image.
                _divBrowserHeaderContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The header field is already set, so the title label can reference it as parent.
                InitializeBrowserTitleLabelElement();
                _divBrowserHeaderContainer.ChildElements.Add(_lblBrowserTitleLabel);
                // Comes after the title label in the child list.
                InitializeBrowserValueLabelElement();
                _divBrowserHeaderContainer.ChildElements.Add(_lblBrowserValueLabel);
                // The loading image is initialized last and added as the third child.
                InitializeBrowserLoadingImageElement();
                _divBrowserHeaderContainer.ChildElements.Add(_divBrowserLoadingImage);
            }
        }

        /// <summary>
        /// Part of the code for initializing the Title Label
        /// Not to be called directly
        /// </summary>
        public virtual void InitializeBrowserTitleLabelElement()
        {
            // Built once; a second call keeps the existing label.
            if (_lblBrowserTitleLabel == null)
            {
                // The fixed caption is wrapped once and shared by HelpText, Title and Text.
                StringValueWrapper textBrowserTitleLabel = new StringValueWrapper("Browser Version");
                // Uses the HealthCheckTitle class, while the value label gets the pull-right and
                // line-height classes.
                _lblBrowserTitleLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblBrowserTitleLabel")
                {
                    Controller = this,
                    Id = "lblBrowserTitleLabel",
                    CssClass = "HealthCheckTitle",
                    ParentElement = _divBrowserHeaderContainer,
                    HelpText = textBrowserTitleLabel,
                    Title = textBrowserTitleLabel,
                    Text = textBrowserTitleLabel,
                };

                // The attribute is written only if the assigned wrapper's runtime type is the
                // format wrapper.
                if (_lblBrowserTitleLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _lblBrowserTitleLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                    {
                        // Each value becomes a nameless entry, with empty text when the value is
                        // absent.
                        sentenceValues.Add(new { Name = "", Value = val.HasValue ? val.Value : string.Empty });
                    }

                    // Uses the same attribute name and serializer as every other element here.
                    _lblBrowserTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Part of the code for initializing the Value Label
        /// Not to be called directly
        /// </summary>
        public virtual void InitializeBrowserValueLabelElement()
        {
            // Guarded like the title label, so repeat calls do nothing.
            if (_lblBrowserValueLabel == null)
            {
                // "Can't detect" is the text set at construction; nothing in these methods
                // replaces it.
                StringValueWrapper textBrowserValueLabel = new StringValueWrapper("Can't detect");
                // Shares the header container as parent with the title label and loading image.
                _lblBrowserValueLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblBrowserValueLabel")
                {
                    Controller = this,
                    Id = "lblBrowserValueLabel",
                    CssClass = "pull-right TextRules5 HealthCheckValueLineHeight",
                    ParentElement = _divBrowserHeaderContainer,
                    HelpText = textBrowserValueLabel,
                    Title = textBrowserValueLabel,
                    Text = textBrowserValueLabel,
                };

                // Same conditional sentence-values step as the title label.
                if (_lblBrowserValueLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _lblBrowserValueLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                    {
                        // The value wrapper's content is read at build time, with an empty string
                        // standing in for a missing value.
                        sentenceValues.Add(new { Name = "", Value = val.HasValue ? val.Value : string.Empty });
                    }

                    // The serialized list is stored on the value label's Attributes under
                    // data-sentencevalues.
                    _lblBrowserValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        #endregion
    }
}
