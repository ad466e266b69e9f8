/*
 * Builds, on demand, the view-element tree for a browser's compatible-versions section: a repeater
 * with one row per CompatibleVersions item, and a fixed upgrade table holding a single Upgrade
 * link. The repeater path runs from InitializeBrowserCompatibleVersionsRepeaterElement through a
 * creator delegate to a row, then to a label cell and a download-link cell. Each of these per-row
 * elements is built fresh, and its id ends with the row index. The upgrade path runs table → row →
 * cell → link, and each element is stored in a protected field and created only while that field
 * is null. Each parent is read from a field at the moment its child is created, so the container
 * fields must already be set; visibility and repeater data are bound through lambdas that read
 * Model when they are evaluated.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.SystemRequirementsValidatorCommonModel>
    {
        /// <summary>
        /// Parent of the upgrade table. It is read, not created, by the code here, so it must
        /// already be assigned before InitializeBrowserCompatibleVersionUpgradeTableElement runs,
        /// or the table's ParentElement is stored as null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBrowserCompatibleVersionsContainer;

        /// <summary>
        /// Parent of the repeater. Like the container div, it must already be assigned before the
        /// repeater initializer runs, because its current value is copied into ParentElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divBrowserCompatibleVersionsContainerTblBrowserCompatibleVersions;

        /// <summary>
        /// Set once by InitializeBrowserCompatibleVersionsRepeaterElement. A non-null value makes
        /// later calls do nothing, and the row delegate reads this field to attach each row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptBrowserCompatibleVersionsRepeater;

        /// <summary>
        /// The upgrade table, row, cell and link fields form one chain built top-down. Each child
        /// reads its parent from the field above it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBrowserCompatibleVersionUpgradeTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBrowserCompatibleVersionUpgradeRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdBrowserCompatibleVersionUpgradeCell;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBrowserUpgradeLink;

        /// <summary>
        /// Creates the repeater once and wires a delegate that builds a row element for each item.
        /// A second call finds the field set and returns without changes, so the delegate and
        /// NodeId are assigned only once.
        /// </summary>
        public virtual void InitializeBrowserCompatibleVersionsRepeaterElement()
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode> elementCreatorDelegate;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater element;
            // The null check is the only guard against rebuilding. Clearing this field and calling
            // again would create a new repeater and a new delegate.
            if ((this._rptBrowserCompatibleVersionsRepeater == null))
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated.SystemRequirementsValidatorCommonControllerGenerated currentContext;
                currentContext = this;
                element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).Id = "rptBrowserCompatibleVersionsRepeater";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => base.Model.BrowserMoreInfo.Value.CompatibleVersions);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).ParentElement = _divBrowserCompatibleVersionsContainerTblBrowserCompatibleVersions;
                // Stored before the delegate is created. The delegate reads this field when it
                // builds each row, and by then it holds this repeater.
                currentContext._rptBrowserCompatibleVersionsRepeater = element;
                // The delegate receives a zero-based row index and one CompatibleVersions item. It
                // wraps them as repeater element → item → table row, and returns the outer
                // repeater element.
                elementCreatorDelegate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode>(delegate(int rowIdxBrowserCompatibleVersionsRepeater, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item)
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement result;
                        // Binds the new row element to the repeater stored in the field, together
                        // with its row index.
                        result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptBrowserCompatibleVersionsRepeater, rowIdxBrowserCompatibleVersionsRepeater, null);
                        result.Controller = this;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem repeaterElementItem;
                        repeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(repeaterElementItem)).ParentElement = result;
                        // The item is both parented to the repeater element and added to its
                        // Items, so the tree can be walked in either direction.
                        result.Items.Add(repeaterElementItem);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow itemBrowserCompatibleVersionsRow;
                        // Passes the item wrapper as parent, so the row's ParentElement is the
                        // repeater item rather than the repeater itself.
                        itemBrowserCompatibleVersionsRow = InitializeBrowserCompatibleVersionsRowElement(repeaterElementItem, item, rowIdxBrowserCompatibleVersionsRepeater);
                        repeaterElementItem.Elements.Add(itemBrowserCompatibleVersionsRow);
                        return result;
                    });
                // The creator receives the CompatibleVersions node itself and the delegate. Unlike
                // the ValueNode lambda, this node is read now, at init.
                element.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModel>(base.Model.BrowserMoreInfo.Value.CompatibleVersions, elementCreatorDelegate);
                // NodeId is assigned only when BrowserMoreInfo has a value, CompatibleVersions is
                // non-null and it is enabled. Otherwise the node keeps whatever NodeId it already
                // had.
                if (((base.Model.BrowserMoreInfo.HasValue && (base.Model.BrowserMoreInfo.Value.CompatibleVersions != null)) 
                            && base.Model.BrowserMoreInfo.Value.CompatibleVersions.IsEnabled))
                {
                    // The identifier wraps the CompatibleVersions node and carries the repeater's
                    // id as its Name, which links the model node to this view element.
                    nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.BrowserMoreInfo.Value.CompatibleVersions);
                    nodeId.Name = "rptBrowserCompatibleVersionsRepeater";
                    base.Model.BrowserMoreInfo.Value.CompatibleVersions.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds one table row for a repeater item. The row holds two cells, added label first and
        /// download link second, which fixes their order in Cells. Every call returns new elements,
        /// so nothing is cached per row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeBrowserCompatibleVersionsRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxBrowserCompatibleVersionsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            result.Controller = this;
            // The row index makes ids unique per row. For index 2 the id is
            // "trBrowserCompatibleVersionsRow_2", and the label id is
            // "lblBrowserCompatibleVersionLabel_2".
            result.Id = string.Format("trBrowserCompatibleVersionsRow_{0}", rowIdxBrowserCompatibleVersionsRepeater);
            // Cells must exist before the two Add calls below, because the cell initializers do
            // not create it.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            result.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell;
            tableCell = InitializeBrowserCompatibleVersionLabelCellElement(result, item, rowIdxBrowserCompatibleVersionsRepeater);
            result.Cells.Add(tableCell);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell1;
            tableCell1 = InitializeBrowserCompatibleVersionDownloadLinkCellElement(result, item, rowIdxBrowserCompatibleVersionsRepeater);
            result.Cells.Add(tableCell1);
            return result;
        }

        /// <summary>
        /// Wraps the version label in a cell. The cell is created first, so the label can take it
        /// as its parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeBrowserCompatibleVersionLabelCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxBrowserCompatibleVersionsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tdBrowserCompatibleVersionLabelCell_{0}", rowIdxBrowserCompatibleVersionsRepeater);
            // ChildElements is created here before the label is added. The new cell has none of
            // its own.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            result.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tableCell;
            tableCell = InitializeBrowserCompatibleVersionLabelElement(result, item, rowIdxBrowserCompatibleVersionsRepeater);
            result.ChildElements.Add(tableCell);
            return result;
        }

        /// <summary>
        /// Builds the version label for one row. Its text comes from the item's VersionLabel.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeBrowserCompatibleVersionLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxBrowserCompatibleVersionsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
            result.Controller = this;
            result.Id = string.Format("lblBrowserCompatibleVersionLabel_{0}", rowIdxBrowserCompatibleVersionsRepeater);
            result.ParentElement = parent;
            // Text is VersionLabel only when both the item and its VersionLabel have values.
            // Otherwise it is null, and a null Text also skips the format block below.
            result.Text = ((item.HasValue 
                        && item.Value.VersionLabel.HasValue) ? item.Value.VersionLabel : null);
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat;
            // Runs only when the text is a format wrapper. Each format value becomes a pair with
            // an empty Key, and a value without HasValue becomes an empty string. For example,
            // values "a" and an unset one give two pairs with Values "a" and "".
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> stringFormatValues;
                stringFormatValues = new System.Collections.Generic.List<object>();
                stringFormat = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringFormat.Values)
                {
                    stringFormatValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                // The pairs are serialized into the data-sentencevalues attribute by JsonHelper,
                // which is separate from the label's Text.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(stringFormatValues);
            }
            return result;
        }

        /// <summary>
        /// Wraps the download link in a cell. The cell carries the HealthCheckDownloadIndent class,
        /// while the label cell has no CSS class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeBrowserCompatibleVersionDownloadLinkCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxBrowserCompatibleVersionsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tdBrowserCompatibleVersionDownloadLinkCell_{0}", rowIdxBrowserCompatibleVersionsRepeater);
            result.CssClass = "HealthCheckDownloadIndent";
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            result.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tableCell;
            tableCell = InitializeBrowserCompatibleVersionDownloadLinkElement(result, item, rowIdxBrowserCompatibleVersionsRepeater);
            result.ChildElements.Add(tableCell);
            return result;
        }

        /// <summary>
        /// Builds the per-row Download link. One StringValueWrapper instance is shared as help
        /// text, title and text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeBrowserCompatibleVersionDownloadLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode item, int rowIdxBrowserCompatibleVersionsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper downloadLnkText;
            downloadLnkText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Download");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkBrowserCompatibleVersionDownloadLink@");
            result.Controller = this;
            result.Id = string.Format("lnkBrowserCompatibleVersionDownloadLink_{0}", rowIdxBrowserCompatibleVersionsRepeater);
            // Visibility is a deferred check of the row item's DownloadLink. The link is shown
            // only when that link has a value when IsVisible is evaluated.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(item.Value.DownloadLink.HasValue));
            result.ParentElement = parent;
            result.HelpText = downloadLnkText;
            result.Title = downloadLnkText;
            result.Text = downloadLnkText;
            // OpenInNewWindow is fixed at false through a delegate that always returns false.
            result.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat;
            // Same serialization as the label. It runs only if Text is a format wrapper, turning
            // its values into empty-key pairs stored in data-sentencevalues.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> stringFormatValues;
                stringFormatValues = new System.Collections.Generic.List<object>();
                stringFormat = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringFormat.Values)
                {
                    stringFormatValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(stringFormatValues);
            }
            // Href is set from the item's DownloadLink wrapper. Visibility above depends on
            // whether that wrapper has a value.
            result.Href = item.Value.DownloadLink;
            return result;
        }

        /// <summary>
        /// Creates the upgrade table once, then builds its single row and adds it. Calling again
        /// after the field is set does nothing.
        /// </summary>
        public virtual void InitializeBrowserCompatibleVersionUpgradeTableElement()
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element;
            if ((this._tblBrowserCompatibleVersionUpgradeTable == null))
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated.SystemRequirementsValidatorCommonControllerGenerated currentContext;
                currentContext = this;
                element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).Id = "tblBrowserCompatibleVersionUpgradeTable";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).CssClass = "HealthCheckCollapsibleIndent";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(base.Model.BrowserMoreInfo.Value.UpgradeLink.HasValue));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(element)).ParentElement = _divBrowserCompatibleVersionsContainer;
                // Assigned before the row is built, because the row reads this field as its
                // ParentElement. Building the row first would store a null parent.
                currentContext._tblBrowserCompatibleVersionUpgradeTable = element;
                this._tblBrowserCompatibleVersionUpgradeTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the row was already created by an earlier direct call, this call leaves it as
                // is, and the existing row is added below.
                InitializeBrowserCompatibleVersionUpgradeRowElement();
                this._tblBrowserCompatibleVersionUpgradeTable.ChildElements.Add(this._trBrowserCompatibleVersionUpgradeRow);
            }
        }

        /// <summary>
        /// Creates the single upgrade row once and adds its one cell. Its parent is whatever the
        /// table field holds at this moment.
        /// </summary>
        public virtual void InitializeBrowserCompatibleVersionUpgradeRowElement()
        {
            if ((this._trBrowserCompatibleVersionUpgradeRow == null))
            {
                this._trBrowserCompatibleVersionUpgradeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trBrowserCompatibleVersionUpgradeRow.Controller = this;
                this._trBrowserCompatibleVersionUpgradeRow.Id = "trBrowserCompatibleVersionUpgradeRow";
                // Cells is created before the cell is added. The cell initializer does not create
                // it.
                this._trBrowserCompatibleVersionUpgradeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this._trBrowserCompatibleVersionUpgradeRow.ParentElement = this._tblBrowserCompatibleVersionUpgradeTable;
                // Builds the cell after the row field is set, so the cell's ParentElement resolves
                // to this row.
                InitializeBrowserCompatibleVersionUpgradeCellElement();
                this._trBrowserCompatibleVersionUpgradeRow.Cells.Add(this._tdBrowserCompatibleVersionUpgradeCell);
            }
        }

        /// <summary>
        /// Creates the upgrade cell once, parents it to the row field, and adds the upgrade link as
        /// its only child.
        /// </summary>
        public virtual void InitializeBrowserCompatibleVersionUpgradeCellElement()
        {
            if ((this._tdBrowserCompatibleVersionUpgradeCell == null))
            {
                this._tdBrowserCompatibleVersionUpgradeCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdBrowserCompatibleVersionUpgradeCell.Controller = this;
                this._tdBrowserCompatibleVersionUpgradeCell.Id = "tdBrowserCompatibleVersionUpgradeCell";
                this._tdBrowserCompatibleVersionUpgradeCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this._tdBrowserCompatibleVersionUpgradeCell.ParentElement = this._trBrowserCompatibleVersionUpgradeRow;
                // The link reads this cell field as its parent, so the cell must be assigned
                // first, as it is here.
                InitializeBrowserUpgradeLinkElement();
                this._tdBrowserCompatibleVersionUpgradeCell.ChildElements.Add(this._lnkBrowserUpgradeLink);
            }
        }

        /// <summary>
        /// Creates the Upgrade link once. It shares one text wrapper for help, title and text, and
        /// never opens a new window.
        /// </summary>
        public virtual void InitializeBrowserUpgradeLinkElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper upgradeLnkText;
            if ((this._lnkBrowserUpgradeLink == null))
            {
                upgradeLnkText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Upgrade");
                this._lnkBrowserUpgradeLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkBrowserUpgradeLink");
                this._lnkBrowserUpgradeLink.Controller = this;
                this._lnkBrowserUpgradeLink.Id = "lnkBrowserUpgradeLink";
                this._lnkBrowserUpgradeLink.CssClass = "HealthCheckValueLineHeight";
                this._lnkBrowserUpgradeLink.ParentElement = this._tdBrowserCompatibleVersionUpgradeCell;
                this._lnkBrowserUpgradeLink.HelpText = upgradeLnkText;
                this._lnkBrowserUpgradeLink.Title = upgradeLnkText;
                this._lnkBrowserUpgradeLink.Text = upgradeLnkText;
                this._lnkBrowserUpgradeLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat;
                // Same format handling as the per-row elements: empty-key pairs written to
                // data-sentencevalues, and only when Text is a format wrapper.
                if ((this._lnkBrowserUpgradeLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> stringFormatValues;
                    stringFormatValues = new System.Collections.Generic.List<object>();
                    stringFormat = (this._lnkBrowserUpgradeLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringFormat.Values)
                    {
                        stringFormatValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lnkBrowserUpgradeLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(stringFormatValues);
                }
                // Href is bound to UpgradeLink, the same value that controls the enclosing table's
                // visibility.
                this._lnkBrowserUpgradeLink.Href = base.Model.BrowserMoreInfo.Value.UpgradeLink;
            }
        }
    }
}
