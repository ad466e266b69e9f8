/*
 * Builds the view-element tree for the blacklist panel of the upload page. It has a header row
 * holding a caption label and a close image, and a table whose repeater emits one row per entry of
 * Model.BlackList. Each header method checks its field for null and creates the element only once.
 * It sets the parent field before calling the child's initializer, so the child's ParentElement
 * points at a live object. It then adds the child field to the parent's collection. Row-level
 * methods keep no state and build fresh elements on every call, keyed by the row index.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentOldAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentOldAlternateUploadModel>
    {
        /// <summary>
        /// Outer panel element; this code reads it as ParentElement for the header div and the list
        /// table but never assigns it, so it should hold a value before those initializers run.
        /// </summary>
        protected MVCViewDiv _divBlacklist;
        protected MVCViewDiv _divBlacklistHeader;
        protected MVCViewTable _divBlacklistHeaderTblUBCT;
        protected MVCViewTableRow _divBlacklistHeaderTblUBCTTrUBCR1;
        protected MVCViewTableCell _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC1;
        protected MVCViewLabel _lblFileExtensionBlacklistGen;
        protected MVCViewTableCell _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC2;
        protected MVCViewImage _imgUBCCloseP2Gen;
        /// <summary>
        /// Table and repeater for the list part of the panel; they are built by
        /// InitializeBlacklistBLRPTblElement, separately from the header chain.
        /// </summary>
        protected MVCViewTable _divBlacklistTblBLRPTbl;
        protected MVCViewRepeater _divBlacklistTblBLRPTblRptBLRP;

        /// <summary>
        /// Entry point for the header chain: div, then table, then row, then two cells, then label
        /// and close image. A second call does nothing because of the null check.
        /// </summary>
        public virtual void InitializeBlacklistHeaderElement() {
            if (_divBlacklistHeader == null)
            {
                _divBlacklistHeader = new MVCViewDiv() {
                  Controller = this,
                  Id = "divBlacklistHeader",
                  CssClass = "PanelHeader UBCPH",
                  ParentElement = _divBlacklist
                };
                // The collection must exist before the child initializer returns, because the
                // child field is appended to it right after.
                _divBlacklistHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBlacklistHeaderUBCTElement();
                _divBlacklistHeader.ChildElements.Add(_divBlacklistHeaderTblUBCT);
            }
        }
        /// <summary>
        /// Called from the header div initializer; it relies on _divBlacklistHeader already being
        /// assigned, so its ParentElement is not null.
        /// </summary>
        public virtual void InitializeBlacklistHeaderUBCTElement() {
            if (_divBlacklistHeaderTblUBCT == null)
            {
                _divBlacklistHeaderTblUBCT = new MVCViewTable() {
                  Controller = this,
                  Id = "divBlacklistHeader_tblUBCT",
                  CssClass = "PanelHeader",
                  ParentElement = _divBlacklistHeader
                };
                _divBlacklistHeaderTblUBCT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBlacklistHeaderUBCTUBCR1Element();
                _divBlacklistHeaderTblUBCT.ChildElements.Add(_divBlacklistHeaderTblUBCTTrUBCR1);
            }
        }
        /// <summary>
        /// The row uses a Cells collection rather than ChildElements, and the text cell is added
        /// before the button cell, which sets their left-to-right order.
        /// </summary>
        public virtual void InitializeBlacklistHeaderUBCTUBCR1Element() {
            if (_divBlacklistHeaderTblUBCTTrUBCR1 == null)
            {
                _divBlacklistHeaderTblUBCTTrUBCR1 = new MVCViewTableRow() {
                  Controller = this,
                  Id = "divBlacklistHeader_tblUBCT_trUBCR1",
                  ParentElement = _divBlacklistHeaderTblUBCT
                };
                _divBlacklistHeaderTblUBCTTrUBCR1.Cells = new MVCViewTableCellCollection();
                InitializeBlacklistHeaderUBCTUBCR1UBCC1Element();
                _divBlacklistHeaderTblUBCTTrUBCR1.Cells.Add(_divBlacklistHeaderTblUBCTTrUBCR1TdUBCC1);
                // If an override of a virtual initializer leaves its field null, Add still runs
                // and appends null.
                InitializeBlacklistHeaderUBCTUBCR1UBCC2Element();
                _divBlacklistHeaderTblUBCTTrUBCR1.Cells.Add(_divBlacklistHeaderTblUBCTTrUBCR1TdUBCC2);
            }
        }
        public virtual void InitializeBlacklistHeaderUBCTUBCR1UBCC1Element() {
            if (_divBlacklistHeaderTblUBCTTrUBCR1TdUBCC1 == null)
            {
                _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC1 = new MVCViewTableCell() {
                  Controller = this,
                  Id = "divBlacklistHeader_tblUBCT_trUBCR1_tdUBCC1",
                  CssClass = "PanelHeaderText",
                  ParentElement = _divBlacklistHeaderTblUBCTTrUBCR1
                };
                _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFileExtensionBlacklistGenElement();
                _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC1.ChildElements.Add(_lblFileExtensionBlacklistGen);
            }
        }
        /// <summary>
        /// Creates the caption label; the same wrapper instance serves as help text, title and
        /// text.
        /// </summary>
        public virtual void InitializeFileExtensionBlacklistGenElement() {
            if (_lblFileExtensionBlacklistGen == null)
            {
                StringValueWrapper __sharedHelpText0 = new StringValueWrapper("File Extension Blacklist");
                _lblFileExtensionBlacklistGen = new MVCViewLabel("CommonLibrary.Documents.DocumentOldAlternateUpload.lblFileExtensionBlacklistGen") {
                  Controller = this,
                  Id = "lblFileExtensionBlacklistGen",
                  ParentElement = _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC1,
                  HelpText = __sharedHelpText0,
                  Title = __sharedHelpText0,
                  Text = __sharedHelpText0
                };
                // Only a format-style wrapper has placeholder values to pass to the client. A
                // plain wrapper skips this block and gets no data-sentencevalues attribute.
                if (_lblFileExtensionBlacklistGen.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    var wrapper = _lblFileExtensionBlacklistGen.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty hash; a value without HasValue is
                    // sent as an empty string. For example, values "a" and an unset one serialize
                    // as two entries, "a" and "".
                    foreach (var value in wrapper.Values)
                        formatValues.Add(new { hash = "", value = value.HasValue ? value.Value : "" });
                    // Written as an HTML attribute so that client script can read the sentence
                    // values from the label.
                    _lblFileExtensionBlacklistGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }
        public virtual void InitializeBlacklistHeaderUBCTUBCR1UBCC2Element() {
            if (_divBlacklistHeaderTblUBCTTrUBCR1TdUBCC2 == null)
            {
                _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC2 = new MVCViewTableCell() {
                  Controller = this,
                  Id = "divBlacklistHeader_tblUBCT_trUBCR1_tdUBCC2",
                  CssClass = "PanelHeaderButton",
                  ParentElement = _divBlacklistHeaderTblUBCTTrUBCR1
                };
                _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUBCCloseP2GenElement();
                _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC2.ChildElements.Add(_imgUBCCloseP2Gen);
            }
        }
        /// <summary>
        /// Builds the close image in the header's button cell; its Source comes from
        /// GenerateContentUrl applied to a path relative to the content root.
        /// </summary>
        public virtual void InitializeUBCCloseP2GenElement() {
            if (_imgUBCCloseP2Gen == null)
            {
                // One wrapper instance is shared by HelpText and Title, while Alt gets its own
                // instance with the same text.
                StringValueWrapper __sharedHelpText0 = new StringValueWrapper("Close");
                _imgUBCCloseP2Gen = new MVCViewImage("CommonLibrary.Documents.DocumentOldAlternateUpload.imgUBCCloseP2GenAlt") {
                  Controller = this,
                  Id = "imgUBCCloseP2Gen",
                  Alt = new StringValueWrapper("Close"),
                  ParentElement = _divBlacklistHeaderTblUBCTTrUBCR1TdUBCC2,
                  HelpText = __sharedHelpText0,
                  Title = __sharedHelpText0,
                  Source = new StringValueWrapper(GenerateContentUrl(@"Images\033.png"))
                };
                // A click calls the script function ToggleBlackList. The clicked element goes in
                // as the first argument, and the literal event is passed as the second argument,
                // not a quoted string.
                _imgUBCCloseP2Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "ToggleBlackList", InsertThisLiteralAsFirstArgument = true, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("event") } }) });
            }
        }
        /// <summary>
        /// Starts the list half of the panel. The table gets its single repeater child through the
        /// same null-check-then-add pattern as the header.
        /// </summary>
        public virtual void InitializeBlacklistBLRPTblElement() {
            if (_divBlacklistTblBLRPTbl == null)
            {
                _divBlacklistTblBLRPTbl = new MVCViewTable() {
                  Controller = this,
                  Id = "divBlacklist_tblBLRPTbl",
                  ParentElement = _divBlacklist
                };
                _divBlacklistTblBLRPTbl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBlacklistBLRPTblBLRPElement();
                _divBlacklistTblBLRPTbl.ChildElements.Add(_divBlacklistTblBLRPTblRptBLRP);
            }
        }
        /// <summary>
        /// Sets up the repeater and its per-row factory, and registers a node identifier on the
        /// model's blacklist when that list exists and is enabled.
        /// </summary>
        public virtual void InitializeBlacklistBLRPTblBLRPElement() {
            if (_divBlacklistTblBLRPTblRptBLRP == null)
            {
                // ValueNode is a lambda, so it reads Model.BlackList each time it is evaluated,
                // not once at setup.
                _divBlacklistTblBLRPTblRptBLRP = new MVCViewRepeater() {
                  Controller = this,
                  Id = "divBlacklist_tblBLRPTbl_rptBLRP",
                  ValueNode = () => Model.BlackList,
                  ParentElement = _divBlacklistTblBLRPTbl
                };
                // Row factory: it wraps each row in a repeater element, then an item container,
                // then the table row, and links each level through ParentElement before adding it
                // to the level above.
                MVCViewRepeaterElementCreator<FileExtensionModelValueNode> elementCreatorBLRP = (rowIdxBLRP, item) =>
                {
                    var result = new MVCViewRepeaterElement(_divBlacklistTblBLRPTblRptBLRP, rowIdxBLRP) {
                      Controller = this
                    };
                    var container = new MVCViewRepeaterElementItem(result);
                    container.ParentElement = result;
                    result.Items.Add(container);
                    var root0 = InitializeBlacklistBLRPTblBLRPBLEBLRElement(container, item, rowIdxBLRP);
                    container.Elements.Add(root0);
                    return result;
                };
                // Unlike ValueNode, this passes the Model.BlackList reference held at this moment,
                // together with the row factory.
                _divBlacklistTblBLRPTblRptBLRP.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<FileExtensionModelValueNode, FileExtensionModel>(Model.BlackList, elementCreatorBLRP);
                // The null test comes first so that IsEnabled is never read on a missing list. The
                // identifier name matches the repeater's Id, which ties the model node to that
                // element.
                if (!object.ReferenceEquals(Model.BlackList, null) && Model.BlackList.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifierBLRP = new MVCViewElementNodeIdentifier(Model.BlackList);
                    identifierBLRP.Name = "divBlacklist_tblBLRPTbl_rptBLRP";
                    Model.BlackList.NodeId = identifierBLRP;
                }
            }
        }
        /// <summary>
        /// Builds one repeater row with two cells, image then text cell. For rowIdxBLRP 2, the Id
        /// ends in "trBLR_2". Nothing is cached, so each call returns a new row.
        /// </summary>
        public virtual MVCViewTableRow InitializeBlacklistBLRPTblBLRPBLEBLRElement(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP) {
            var result = new MVCViewTableRow() {
              Controller = this,
              Id = string.Format("divBlacklist_tblBLRPTbl_rptBLRP_rpteBLE_trBLR_{0}",rowIdxBLRP),
              ParentElement = parent
            };
            result.Cells = new MVCViewTableCellCollection();
            var root0 = InitializeBlacklistBLRPTblBLRPBLEBLRBLC1Element(result, item, rowIdxBLRP);
            result.Cells.Add(root0);
            var root1 = InitializeBlacklistBLRPTblBLRPBLEBLRBLC2Element(result, item, rowIdxBLRP);
            result.Cells.Add(root1);
            return result;
        }
        /// <summary>
        /// First cell of a row; its Id adds "_tdBLC1" to the row Id, such as "..._trBLR_2_tdBLC1",
        /// and it holds the icon image.
        /// </summary>
        public virtual MVCViewTableCell InitializeBlacklistBLRPTblBLRPBLEBLRBLC1Element(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP) {
            var result = new MVCViewTableCell() {
              Controller = this,
              Id = string.Format("divBlacklist_tblBLRPTbl_rptBLRP_rpteBLE_trBLR_{0}_tdBLC1",rowIdxBLRP),
              ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var root0 = InitializeBLCIP2GenElement(result, item, rowIdxBLRP);
            result.ChildElements.Add(root0);
            return result;
        }
        /// <summary>
        /// Per-row icon; Source is taken from item.Value.Icon, and the Id is suffixed with the row
        /// index, such as "imgBLCIP2Gen_2", so each row's image Id is distinct.
        /// </summary>
        public virtual MVCViewImage InitializeBLCIP2GenElement(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP) {
            // One wrapper instance is reused for HelpText and Title; Alt gets its own wrapper with
            // the same fixed text.
            StringValueWrapper __sharedHelpText0 = new StringValueWrapper("item.Name");
            var result = new MVCViewImage("CommonLibrary.Documents.DocumentOldAlternateUpload.imgBLCIP2Gen@Alt") {
              Controller = this,
              Id = string.Format("imgBLCIP2Gen_{0}",rowIdxBLRP),
              Alt = new StringValueWrapper("item.Name"),
              ParentElement = parent,
              HelpText = __sharedHelpText0,
              Title = __sharedHelpText0,
              Source = item.Value.Icon
            };
            return result;
        }
        /// <summary>
        /// Second cell of a row; its Id ends in "_tdBLC2" after the row index. Its single child
        /// comes from the row's item and index through
        /// InitializeBlacklistBLRPTblBLRPBLEBLRBLC2BLCLElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeBlacklistBLRPTblBLRPBLEBLRBLC2Element(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP) {
            var result = new MVCViewTableCell() {
              Controller = this,
              Id = string.Format("divBlacklist_tblBLRPTbl_rptBLRP_rpteBLE_trBLR_{0}_tdBLC2",rowIdxBLRP),
              ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var root0 = InitializeBlacklistBLRPTblBLRPBLEBLRBLC2BLCLElement(result, item, rowIdxBLRP);
            result.ChildElements.Add(root0);
            return result;
        }
    }
}
