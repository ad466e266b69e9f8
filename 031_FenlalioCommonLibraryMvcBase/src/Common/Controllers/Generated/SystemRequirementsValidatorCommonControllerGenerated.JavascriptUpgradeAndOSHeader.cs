/*
 * Builds part of a view-element tree for a system requirements page. It covers a per-row download
 * link cell for compatible JavaScript versions, an upgrade table holding one upgrade link, and an
 * operating-system module whose header has a title label, a value label and a loading indicator.
 * Each parameterless Initialize method creates its element only while its backing field is null,
 * sets the controller, id, CSS class and parent, then calls each child's initializer and adds that
 * child field to its collection. Children read their parent from the field assigned just before,
 * so this call order matters. The row-scoped methods instead take the repeater item and row index
 * and return a new element on every call.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    
    /// <summary>
    /// ControllerBase class for MVC controller logic.
    /// </summary>
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel> {
        
        /// <summary>
        /// Builds a fresh table cell for one row of the compatible-versions repeater; unlike the
        /// field-backed initializers below, nothing is cached, so each call yields a new cell and a
        /// new link, and the caller owns placing the result.
        /// </summary>
        public virtual MVCViewTableCell InitializeJavascriptCompatibleVersionDownloadLinkCellElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxJavascriptCompatibleVersionsRepeater) {
            MVCViewTableCell tdJavascriptCompatibleVersionDownloadLinkCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            
            #region Assignments
            tdJavascriptCompatibleVersionDownloadLinkCell.Controller = this;
            // The row index keeps ids unique across repeated rows, e.g. row 3 gives
            // "tdJavascriptCompatibleVersionDownloadLinkCell_3"; two calls with the same index
            // would produce duplicate ids.
            tdJavascriptCompatibleVersionDownloadLinkCell.Id = string.Format("tdJavascriptCompatibleVersionDownloadLinkCell_{0}", rowIdxJavascriptCompatibleVersionsRepeater);
            tdJavascriptCompatibleVersionDownloadLinkCell.CssClass = "HealthCheckDownloadIndent";
            tdJavascriptCompatibleVersionDownloadLinkCell.ParentElement = parent;
            #endregion Assignments
            
            #region InitializeChildElements
            // The collection must exist before the child is added.
            tdJavascriptCompatibleVersionDownloadLinkCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The new cell is passed as the parent so the link's ParentElement points back to this
            // cell, and the same item and row index flow down so the link binds to the same row.
            MVCViewLink lnkJavascriptCompatibleVersionDownloadLink =  InitializeJavascriptCompatibleVersionDownloadLinkElement(tdJavascriptCompatibleVersionDownloadLinkCell, item, rowIdxJavascriptCompatibleVersionsRepeater);
            tdJavascriptCompatibleVersionDownloadLinkCell.ChildElements.Add(lnkJavascriptCompatibleVersionDownloadLink);
            #endregion InitializeChildElements
            
            return tdJavascriptCompatibleVersionDownloadLinkCell;
        }
        
        /// <summary>
        /// Creates the download link for one repeater row, bound to the row's item: visible only
        /// when the item has a download link, and pointing at that link.
        /// </summary>
        public virtual MVCViewLink InitializeJavascriptCompatibleVersionDownloadLinkElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxJavascriptCompatibleVersionsRepeater) {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Download" string.
            StringValueWrapper lnkJavascriptCompatibleVersionDownloadLinkText = new StringValueWrapper(@"Download");
            MVCViewLink lnkJavascriptCompatibleVersionDownloadLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkJavascriptCompatibleVersionDownloadLink@");
            
            #region Assignments
            lnkJavascriptCompatibleVersionDownloadLink.Controller = this;
            // Same row-index suffix scheme as the cell, e.g. row 0 gives
            // "lnkJavascriptCompatibleVersionDownloadLink_0".
            lnkJavascriptCompatibleVersionDownloadLink.Id = string.Format("lnkJavascriptCompatibleVersionDownloadLink_{0}", rowIdxJavascriptCompatibleVersionsRepeater);
            // The delegate captures item and reads DownloadLink.HasValue each time visibility is
            // evaluated, not once at build time, so it reflects the item's value at render.
            lnkJavascriptCompatibleVersionDownloadLink.IsVisible = new DelegateValueWrapper<bool?>(
                    delegate () {
                            return item.Value.DownloadLink.HasValue;
                        });
            lnkJavascriptCompatibleVersionDownloadLink.ParentElement = parent;
            lnkJavascriptCompatibleVersionDownloadLink.HelpText = lnkJavascriptCompatibleVersionDownloadLinkText;
            lnkJavascriptCompatibleVersionDownloadLink.Title = lnkJavascriptCompatibleVersionDownloadLinkText;
            lnkJavascriptCompatibleVersionDownloadLink.Text = lnkJavascriptCompatibleVersionDownloadLinkText;
            #endregion Assignments
            
            #region Delayed Bindings
            // Runs only when Text is a StringFormatValueWrapper. Each format argument becomes a
            // pair with an empty key and its value, or an empty string when the argument has no
            // value. The list is serialized to JSON into the data-sentencevalues attribute; with
            // arguments "5" and one missing, it holds two pairs, ("", "5") and ("", "").
            if ((lnkJavascriptCompatibleVersionDownloadLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> lnkJavascriptCompatibleVersionDownloadLinkValuesForSentenceObject = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperOfLnkJavascriptCompatibleVersionDownloadLinkValuesForSentenceObject = (lnkJavascriptCompatibleVersionDownloadLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> argument in stringFormatValueWrapperOfLnkJavascriptCompatibleVersionDownloadLinkValuesForSentenceObject.Values) {
                    lnkJavascriptCompatibleVersionDownloadLinkValuesForSentenceObject.Add(new KeyValuePair<string, string>(string.Empty, (argument.HasValue ? argument.Value : string.Empty)));
                }
                lnkJavascriptCompatibleVersionDownloadLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkJavascriptCompatibleVersionDownloadLinkValuesForSentenceObject);
            }
            #endregion Delayed Bindings
            
            #region FreeText
            // The same DownloadLink member that drives visibility supplies the target, so the link
            // shows exactly when it has somewhere to point.
            lnkJavascriptCompatibleVersionDownloadLink.Href = item.Value.DownloadLink;
            #endregion FreeText
            
            #region OpenInNewWindow
            // The delegate always returns false, so the link opens in the current window.
            lnkJavascriptCompatibleVersionDownloadLink.OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegate () {
                            return false;
                        });
            #endregion OpenInNewWindow
            return lnkJavascriptCompatibleVersionDownloadLink;
        }
        
        /// <summary>
        /// Lazily builds the single upgrade table; once the field is set, later calls do nothing,
        /// so settings made here are not reapplied.
        /// </summary>
        public virtual void InitializeJavascriptCompatibleVersionUpgradeTableElement() {
            if ((this._tblJavascriptCompatibleVersionUpgradeTable == null)) {
                this._tblJavascriptCompatibleVersionUpgradeTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                
                #region Assignments
                this._tblJavascriptCompatibleVersionUpgradeTable.Controller = this;
                this._tblJavascriptCompatibleVersionUpgradeTable.Id = "tblJavascriptCompatibleVersionUpgradeTable";
                this._tblJavascriptCompatibleVersionUpgradeTable.CssClass = "HealthCheckCollapsibleIndent";
                // Visibility is read from the model's JavaScript more-info UpgradeLink whenever it
                // is evaluated, so the whole table and its one link are hidden when there is no
                // upgrade link.
                this._tblJavascriptCompatibleVersionUpgradeTable.IsVisible = new DelegateValueWrapper<bool?>(
                        delegate () {
                                return base.Model.JavascriptMoreInfo.Value.UpgradeLink.HasValue;
                            });
                // Takes its parent from the versions-container field as it stands now; if that
                // container has not been initialized yet, ParentElement is set to null and,
                // because of the guard, never revisited.
                this._tblJavascriptCompatibleVersionUpgradeTable.ParentElement = this._divJavascriptCompatibleVersionsContainer;
                #endregion Assignments
                
                #region InitializeChildElements
                // The child collection is created before the row initializer runs, and the table
                // field is already assigned so the row can use it as its parent.
                this._tblJavascriptCompatibleVersionUpgradeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills _trJavascriptCompatibleVersionUpgradeRow, which is read on the next line;
                // if that field was built earlier by a direct call, it is reused as is.
                InitializeJavascriptCompatibleVersionUpgradeRowElement();
                this._tblJavascriptCompatibleVersionUpgradeTable.ChildElements.Add(this._trJavascriptCompatibleVersionUpgradeRow);
                #endregion InitializeChildElements
            }
        }
        
        /// <summary>
        /// Lazily builds the single row of the upgrade table, holding one cell.
        /// </summary>
        public virtual void InitializeJavascriptCompatibleVersionUpgradeRowElement() {
            if ((this._trJavascriptCompatibleVersionUpgradeRow == null)) {
                this._trJavascriptCompatibleVersionUpgradeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                
                #region Assignments
                this._trJavascriptCompatibleVersionUpgradeRow.Controller = this;
                this._trJavascriptCompatibleVersionUpgradeRow.Id = "trJavascriptCompatibleVersionUpgradeRow";
                this._trJavascriptCompatibleVersionUpgradeRow.ParentElement = this._tblJavascriptCompatibleVersionUpgradeTable;
                // Rows keep their children in Cells rather than ChildElements, so the cell is
                // added here.
                this._trJavascriptCompatibleVersionUpgradeRow.Cells = new MVCViewTableCellCollection();
                #endregion Assignments
                
                #region InitializeChildElements
                // Must run before the add below, which reads the cell field this call fills.
                InitializeJavascriptCompatibleVersionUpgradeCellElement();
                this._trJavascriptCompatibleVersionUpgradeRow.Cells.Add(this._tdJavascriptCompatibleVersionUpgradeCell);
                #endregion InitializeChildElements
            }
        }
        
        /// <summary>
        /// Lazily builds the upgrade row's single cell, whose only child is the upgrade link.
        /// </summary>
        public virtual void InitializeJavascriptCompatibleVersionUpgradeCellElement() {
            if ((this._tdJavascriptCompatibleVersionUpgradeCell == null)) {
                this._tdJavascriptCompatibleVersionUpgradeCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                #region Assignments
                this._tdJavascriptCompatibleVersionUpgradeCell.Controller = this;
                this._tdJavascriptCompatibleVersionUpgradeCell.Id = "tdJavascriptCompatibleVersionUpgradeCell";
                this._tdJavascriptCompatibleVersionUpgradeCell.ParentElement = this._trJavascriptCompatibleVersionUpgradeRow;
                #endregion Assignments
                
                #region InitializeChildElements
                this._tdJavascriptCompatibleVersionUpgradeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills _lnkJavascriptUpgradeLink, read on the next line; the cell field is
                // already set, so the link picks it up as its parent.
                InitializeJavascriptUpgradeLinkElement();
                this._tdJavascriptCompatibleVersionUpgradeCell.ChildElements.Add(this._lnkJavascriptUpgradeLink);
                #endregion InitializeChildElements
            }
        }
        
        /// <summary>
        /// Lazily builds the "Upgrade" link. Its target comes from the model's JavaScript more-info
        /// UpgradeLink, and its visibility is governed by the enclosing table rather than by the
        /// link itself.
        /// </summary>
        public virtual void InitializeJavascriptUpgradeLinkElement() {
            if ((this._lnkJavascriptUpgradeLink == null)) {
                // One wrapper backs HelpText, Title and Text, so all three show "Upgrade".
                StringValueWrapper lnkJavascriptUpgradeLinkText = new StringValueWrapper(@"Upgrade");
                this._lnkJavascriptUpgradeLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkJavascriptUpgradeLink");
                
                #region Assignments
                this._lnkJavascriptUpgradeLink.Controller = this;
                this._lnkJavascriptUpgradeLink.Id = "lnkJavascriptUpgradeLink";
                this._lnkJavascriptUpgradeLink.CssClass = "HealthCheckValueLineHeight";
                this._lnkJavascriptUpgradeLink.ParentElement = this._tdJavascriptCompatibleVersionUpgradeCell;
                this._lnkJavascriptUpgradeLink.HelpText = lnkJavascriptUpgradeLinkText;
                this._lnkJavascriptUpgradeLink.Title = lnkJavascriptUpgradeLinkText;
                this._lnkJavascriptUpgradeLink.Text = lnkJavascriptUpgradeLinkText;
                #endregion Assignments
                
                #region Delayed Bindings
                // Same sentence-values step as the row link: when Text is a
                // StringFormatValueWrapper, its arguments are serialized as empty-key pairs into
                // data-sentencevalues, with missing values written as empty strings.
                if ((this._lnkJavascriptUpgradeLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> lnkJavascriptUpgradeLinkValuesForSentenceObject = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperOfLnkJavascriptUpgradeLinkValuesForSentenceObject = (this._lnkJavascriptUpgradeLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> argument in stringFormatValueWrapperOfLnkJavascriptUpgradeLinkValuesForSentenceObject.Values) {
                        lnkJavascriptUpgradeLinkValuesForSentenceObject.Add(new KeyValuePair<string, string>(string.Empty, (argument.HasValue ? argument.Value : string.Empty)));
                    }
                    this._lnkJavascriptUpgradeLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkJavascriptUpgradeLinkValuesForSentenceObject);
                }
                #endregion Delayed Bindings
                
                #region FreeText
                // Href is assigned only when the link is first built, from whatever UpgradeLink
                // holds on base.Model at that moment.
                this._lnkJavascriptUpgradeLink.Href = base.Model.JavascriptMoreInfo.Value.UpgradeLink;
                #endregion FreeText
                
                #region OpenInNewWindow
                // Always false: the upgrade link opens in the current window.
                this._lnkJavascriptUpgradeLink.OpenInNewWindow = new DelegateValueWrapper<bool>(
                        delegate () {
                                return false;
                            });
                #endregion OpenInNewWindow
            }
        }
        
        /// <summary>
        /// Lazily builds the operating-system module under the main form, made of a header
        /// container followed by a collapsible widget.
        /// </summary>
        public virtual void InitializeOSElement() {
            if ((this._divOS == null)) {
                this._divOS = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                
                #region Assignments
                this._divOS.Controller = this;
                this._divOS.Id = "divOS";
                this._divOS.CssClass = "HealthCheckModule";
                // The parent comes from _frmMainForm at this moment; the guard means it is not
                // updated later if the form field is assigned afterwards.
                this._divOS.ParentElement = this._frmMainForm;
                #endregion Assignments
                
                #region InitializeChildElements
                // The collection is created before children are added; the order of adds below
                // fixes the header above the collapsible widget.
                this._divOS.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOSHeaderContainerElement();
                this._divOS.ChildElements.Add(this._divOSHeaderContainer);
                // Fills _sumOSCollapsibleWidget, added on the next line, after the header.
                InitializeOSCollapsibleWidgetElement();
                this._divOS.ChildElements.Add(this._sumOSCollapsibleWidget);
                #endregion InitializeChildElements
            }
        }
        
        /// <summary>
        /// Lazily builds the OS header row of title, detected value and loading indicator, added in
        /// that order.
        /// </summary>
        public virtual void InitializeOSHeaderContainerElement() {
            if ((this._divOSHeaderContainer == null)) {
                this._divOSHeaderContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                
                #region Assignments
                this._divOSHeaderContainer.Controller = this;
                this._divOSHeaderContainer.Id = "divOSHeaderContainer";
                // Relies on _divOS already being assigned, which InitializeOSElement does before
                // calling here; a standalone earlier call would record a null parent.
                this._divOSHeaderContainer.ParentElement = this._divOS;
                #endregion Assignments
                
                #region InitializeChildElements
                this._divOSHeaderContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer fills its field before the add that follows it; reordering a
                // call after its add would put a null child into the collection.
                InitializeOSTitleLabelElement();
                this._divOSHeaderContainer.ChildElements.Add(this._lblOSTitleLabel);
                InitializeOSValueLabelElement();
                this._divOSHeaderContainer.ChildElements.Add(this._lblOSValueLabel);
                InitializeOSLoadingImageElement();
                this._divOSHeaderContainer.ChildElements.Add(this._divOSLoadingImage);
                #endregion InitializeChildElements
            }
        }
        
        /// <summary>
        /// Lazily builds the fixed "Operating System" title label.
        /// </summary>
        public virtual void InitializeOSTitleLabelElement() {
            if ((this._lblOSTitleLabel == null)) {
                // A single wrapper is shared by HelpText, Title and Text.
                StringValueWrapper lblOSTitleLabelText = new StringValueWrapper(@"Operating System");
                this._lblOSTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblOSTitleLabel");
                
                #region Assignments
                this._lblOSTitleLabel.Controller = this;
                this._lblOSTitleLabel.Id = "lblOSTitleLabel";
                this._lblOSTitleLabel.CssClass = "HealthCheckTitle";
                this._lblOSTitleLabel.ParentElement = this._divOSHeaderContainer;
                this._lblOSTitleLabel.HelpText = lblOSTitleLabelText;
                this._lblOSTitleLabel.Title = lblOSTitleLabelText;
                this._lblOSTitleLabel.Text = lblOSTitleLabelText;
                #endregion Assignments
                
                #region Delayed Bindings
                // Only a StringFormatValueWrapper text produces the data-sentencevalues attribute;
                // its arguments become empty-key pairs, and missing values are written as empty
                // strings.
                if ((this._lblOSTitleLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> lblOSTitleLabelValuesForSentenceObject = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperOfLblOSTitleLabelValuesForSentenceObject = (this._lblOSTitleLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> argument in stringFormatValueWrapperOfLblOSTitleLabelValuesForSentenceObject.Values) {
                        lblOSTitleLabelValuesForSentenceObject.Add(new KeyValuePair<string, string>(string.Empty, (argument.HasValue ? argument.Value : string.Empty)));
                    }
                    this._lblOSTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblOSTitleLabelValuesForSentenceObject);
                }
                #endregion Delayed Bindings
            }
        }
        
        /// <summary>
        /// Lazily builds the label that shows the detected OS; its text is the fixed "Can't detect"
        /// as built here.
        /// </summary>
        public virtual void InitializeOSValueLabelElement() {
            if ((this._lblOSValueLabel == null)) {
                // The same fixed text is used for HelpText, Title and Text through one shared
                // wrapper.
                StringValueWrapper lblOSValueLabelText = new StringValueWrapper(@"Can't detect");
                this._lblOSValueLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblOSValueLabel");
                
                #region Assignments
                this._lblOSValueLabel.Controller = this;
                this._lblOSValueLabel.Id = "lblOSValueLabel";
                // Floated right, so the value sits at the right edge of the header row.
                this._lblOSValueLabel.CssClass = "pull-right TextRules5 HealthCheckValueLineHeight";
                this._lblOSValueLabel.ParentElement = this._divOSHeaderContainer;
                this._lblOSValueLabel.HelpText = lblOSValueLabelText;
                this._lblOSValueLabel.Title = lblOSValueLabelText;
                this._lblOSValueLabel.Text = lblOSValueLabelText;
                #endregion Assignments
                
                #region Delayed Bindings
                // Same sentence-values serialization as the other labels, applied only when Text
                // is a StringFormatValueWrapper.
                if ((this._lblOSValueLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> lblOSValueLabelValuesForSentenceObject = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperOfLblOSValueLabelValuesForSentenceObject = (this._lblOSValueLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> argument in stringFormatValueWrapperOfLblOSValueLabelValuesForSentenceObject.Values) {
                        lblOSValueLabelValuesForSentenceObject.Add(new KeyValuePair<string, string>(string.Empty, (argument.HasValue ? argument.Value : string.Empty)));
                    }
                    this._lblOSValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblOSValueLabelValuesForSentenceObject);
                }
                #endregion Delayed Bindings
            }
        }
        
        /// <summary>
        /// Lazily builds the loading indicator shown while OS detection is pending.
        /// </summary>
        public virtual void InitializeOSLoadingImageElement() {
            if ((this._divOSLoadingImage == null)) {
                this._divOSLoadingImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                
                #region Assignments
                this._divOSLoadingImage.Controller = this;
                this._divOSLoadingImage.Id = "divOSLoadingImage";
                // The class list includes Hidden alongside the IsVisible delegate below; both bear
                // on whether the indicator appears.
                this._divOSLoadingImage.CssClass = "pull-right loadingCursorImg HealthCheckValueLineHeight Hidden";
                // Visibility is recomputed from the model each time it is evaluated, so the
                // indicator follows OSLoading without rebuilding the element.
                this._divOSLoadingImage.IsVisible = new DelegateValueWrapper<bool?>(
                        delegate () {
                                // Reads OSLoading.Value.Value from the model as the visibility
                                // result.
                                return base.Model.OSLoading.Value.Value;
                            });
                this._divOSLoadingImage.ParentElement = this._divOSHeaderContainer;
                #endregion Assignments
            }
        }
    }
}
