/*
 * Builds, on first request, part of the view element tree for a content item edit form: the
 * description text area, the code row with its label, text box and validation cell, and a code
 * explanation row whose field cell holds an information div with a nested table. Each Initialize
 * method creates its element only while its backing field is still null, sets the element's parent
 * from a field, and, for containers, calls the child initializers in a fixed order and adds each
 * result to its Cells or ChildElements collection. A container's field is assigned before its
 * children are built, so children read it as their ParentElement; calling a child initializer on
 * its own first leaves that child's parent null. Input elements bind to properties of
 * Model.ContentItemtoSave, and when the bound node is enabled they give it a node identifier named
 * after the element.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<ContentItemEditModel>
    {
        
        /// <summary>
        /// Creates the description text area, limited to 200 characters. Its parent is read from
        /// _trDescriptionRowTdCell2 at this moment, so that cell should already exist.
        /// </summary>
        public virtual void InitializeDescription1GenElement()
        {
            // The null guard makes repeat calls do nothing, so the element is never replaced and
            // the node identifier is never reassigned.
            if (_txaDescription1Gen == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                IValueWrapper<string> helpTextExpr = new StringValueWrapper("");
                ContentItemEditControllerGenerated controller = this;
                MVCViewTextArea viewElement = new MVCViewTextArea("CommonLibrary.Common.ContentItemEdit.txaDescription1Gen");
                viewElement.Controller = this;
                viewElement.Id = "txaDescription1Gen";
                viewElement.Name = "txaDescription1Gen";
                // The lambda reads Model.ContentItemtoSave.Value each time it is invoked and has
                // no HasValue check. The Value assignment below is different: it is a snapshot
                // taken now and is guarded.
                viewElement.ValueNode = () => Model.ContentItemtoSave.Value.Description;
                viewElement.ParentElement = _trDescriptionRowTdCell2;
                viewElement.HelpText = helpTextExpr;
                viewElement.Title = helpTextExpr;
                // Without a content item the text area starts empty.
                viewElement.Value = Model.ContentItemtoSave.HasValue ? Model.ContentItemtoSave.Value.Description : null;
                viewElement.MaxLength = 200;
                // The local controller variable is this, so the field is set on the current
                // instance.
                controller._txaDescription1Gen = viewElement;

                // A node identifier is attached only when a content item is present, its
                // Description node is not null and that node is enabled. Otherwise the node keeps
                // whatever NodeId it already had.
                if (Model.ContentItemtoSave.HasValue && Model.ContentItemtoSave.Value.Description != null && Model.ContentItemtoSave.Value.Description.IsEnabled)
                {
                    // The identifier wraps the model node, and its Name matches the text area's
                    // Name. This ties the Description node to "txaDescription1Gen".
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContentItemtoSave.Value.Description);
                    nodeIdentifier.Name = "txaDescription1Gen";
                    Model.ContentItemtoSave.Value.Description.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the description row's validation cell. It is given no children here.
        /// </summary>
        public virtual void InitializeDescriptionRowCell3Element()
        {
            if (_trDescriptionRowTdCell3 == null)
            {
                _trDescriptionRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDescriptionRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trDescriptionRow
                };
            }
        }

        /// <summary>
        /// Creates the code row under the header table. Its cells are added in this order: label,
        /// field, validation, and that order is the order of Cells.
        /// </summary>
        public virtual void InitializeCodeRowElement()
        {
            if (_trCodeRow == null)
            {
                // The row is stored in its field before the cell initializers run, because each
                // cell takes _trCodeRow as its ParentElement.
                _trCodeRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCodeRow",
                    ParentElement = _fdsContentItemInformationP2GenTblHeaderTable,

                };

                _trCodeRow.Cells = new MVCViewTableCellCollection();

                InitializeCodeRowCell1Element();
                _trCodeRow.Cells.Add(_trCodeRowTdCell1);

                InitializeCodeRowCell2Element();
                _trCodeRow.Cells.Add(_trCodeRowTdCell2);

                InitializeCodeRowCell3Element();
                _trCodeRow.Cells.Add(_trCodeRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the code row's label cell and fills it with the content item code label.
        /// </summary>
        public virtual void InitializeCodeRowCell1Element()
        {
            if (_trCodeRowTdCell1 == null)
            {
                _trCodeRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCodeRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trCodeRow
                };

                _trCodeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentItemCodeGenElement();
                _trCodeRowTdCell1.ChildElements.Add(_lblContentItemCodeGen);
            }
        }

        /// <summary>
        /// Creates the "Content Item Code" label. The same wrapper instance is used for HelpText,
        /// Title and Text.
        /// </summary>
        public virtual void InitializeContentItemCodeGenElement()
        {
            if (_lblContentItemCodeGen == null)
            {
                IValueWrapper<string> commonValueExpr = new StringValueWrapper("Content Item Code");
                _lblContentItemCodeGen = new MVCViewLabel("CommonLibrary.Common.ContentItemEdit.lblContentItemCodeGen")
                {
                    Controller = this,
                    Id = "lblContentItemCodeGen",
                    ParentElement = _trCodeRowTdCell1,
                    HelpText = commonValueExpr,
                    Title = commonValueExpr,
                    Text = commonValueExpr
                };
                // This branch runs only when the label text is a StringFormatValueWrapper. It
                // writes one entry per value into the data-sentencevalues HTML attribute.
                if (_lblContentItemCodeGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentence = new List<object>();
                    StringFormatValueWrapper val = _lblContentItemCodeGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> expr in val.Values)
                    {
                        // Each entry has an empty word, and its value falls back to an empty
                        // string when the wrapper has none. For example, values "A" and an unset
                        // wrapper give two entries, with values "A" and "".
                        sentence.Add(new { word = string.Empty, value = expr.HasValue ? expr.Value : string.Empty });
                    }
                    _lblContentItemCodeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }

            }
        }

        /// <summary>
        /// Creates the code row's field cell and places the code text box in it.
        /// </summary>
        public virtual void InitializeCodeRowCell2Element()
        {
            if (_trCodeRowTdCell2 == null)
            {
                _trCodeRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCodeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trCodeRow
                };

                _trCodeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeCodeElement();
                _trCodeRowTdCell2.ChildElements.Add(_txtCode);
            }
        }

        /// <summary>
        /// Creates the code text box, limited to 50 characters. It follows the same binding and
        /// node identifier steps as the description text area, but uses the Code property.
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            if (_txtCode == null)
            {
                IValueWrapper<string> helpTextExpr = new StringValueWrapper("");
                ContentItemEditControllerGenerated controller = this;
                MVCViewTextBox viewElement = new MVCViewTextBox("CommonLibrary.Common.ContentItemEdit.txtCode");
                viewElement.Controller = this;
                viewElement.Id = "txtCode";
                viewElement.Name = "txtCode";
                // Like the description binding, this lambda reads Model.ContentItemtoSave.Value
                // without a HasValue check.
                viewElement.ValueNode = () => Model.ContentItemtoSave.Value.Code;
                viewElement.ParentElement = _trCodeRowTdCell2;
                viewElement.HelpText = helpTextExpr;
                viewElement.Title = helpTextExpr;
                // With no content item the text box starts with a null value.
                viewElement.Value = Model.ContentItemtoSave.HasValue ? Model.ContentItemtoSave.Value.Code : null;
                viewElement.MaxLength = 50;
                controller._txtCode = viewElement;

                // Code gets a node identifier named "txtCode" only when a content item is present,
                // Code is not null and Code is enabled.
                if (Model.ContentItemtoSave.HasValue && Model.ContentItemtoSave.Value.Code != null && Model.ContentItemtoSave.Value.Code.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContentItemtoSave.Value.Code);
                    nodeIdentifier.Name = "txtCode";
                    Model.ContentItemtoSave.Value.Code.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the code row's validation cell. It is given no children here.
        /// </summary>
        public virtual void InitializeCodeRowCell3Element()
        {
            if (_trCodeRowTdCell3 == null)
            {
                _trCodeRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCodeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trCodeRow
                };
            }
        }

        /// <summary>
        /// Creates the code explanation row under the same header table as the code row. Its cells
        /// are added in order: an empty label cell, the field cell holding the information div,
        /// then the cell from InitializeCodeExplanationRowCell1Element.
        /// </summary>
        public virtual void InitializeCodeExplanationRowElement()
        {
            if (_trCodeExplanationRow == null)
            {
                // The row field is set first so the three cell initializers can read it as their
                // parent.
                _trCodeExplanationRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCodeExplanationRow",
                    ParentElement = _fdsContentItemInformationP2GenTblHeaderTable,

                };

                _trCodeExplanationRow.Cells = new MVCViewTableCellCollection();

                InitializeCodeExplanationRowCodeExplanationCell1Element();
                _trCodeExplanationRow.Cells.Add(_trCodeExplanationRowTdCodeExplanationCell1);

                InitializeCodeExplanationRowCodeExplanationCell2Element();
                _trCodeExplanationRow.Cells.Add(_trCodeExplanationRowTdCodeExplanationCell2);

                InitializeCodeExplanationRowCell1Element();
                _trCodeExplanationRow.Cells.Add(_trCodeExplanationRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the explanation row's label cell, which receives no children, so that column
        /// stays empty.
        /// </summary>
        public virtual void InitializeCodeExplanationRowCodeExplanationCell1Element()
        {
            if (_trCodeExplanationRowTdCodeExplanationCell1 == null)
            {
                _trCodeExplanationRowTdCodeExplanationCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCodeExplanationRow_tdCodeExplanationCell1",
                    CssClass = "Label",
                    ParentElement = _trCodeExplanationRow
                };
            }
        }

        /// <summary>
        /// Creates the explanation row's field cell. The information div is built inside it.
        /// </summary>
        public virtual void InitializeCodeExplanationRowCodeExplanationCell2Element()
        {
            if (_trCodeExplanationRowTdCodeExplanationCell2 == null)
            {
                _trCodeExplanationRowTdCodeExplanationCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCodeExplanationRow_tdCodeExplanationCell2",
                    CssClass = "Field",
                    ParentElement = _trCodeExplanationRow
                };

                _trCodeExplanationRowTdCodeExplanationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The div takes this cell as its parent, which is why the cell field is assigned
                // before this call.
                InitializeInformationDivElement();
                _trCodeExplanationRowTdCodeExplanationCell2.ChildElements.Add(_divInformationDiv);
            }
        }

        /// <summary>
        /// Creates the information div with the ContentItemsInformation CSS class and places one
        /// information table in it.
        /// </summary>
        public virtual void InitializeInformationDivElement()
        {
            if (_divInformationDiv == null)
            {
                _divInformationDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divInformationDiv",
                    CssClass = "ContentItemsInformation",
                    ParentElement = _trCodeExplanationRowTdCodeExplanationCell2
                };

                _divInformationDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeInformationDivTableInformationElement();
                _divInformationDiv.ChildElements.Add(_divInformationDivTblTableInformation);
            }
        }

        /// <summary>
        /// Creates the information table. Its rows go into ChildElements rather than a Cells
        /// collection, and they are added in order, row 1 through row 4.
        /// </summary>
        public virtual void InitializeInformationDivTableInformationElement()
        {
            if (_divInformationDivTblTableInformation == null)
            {
                // The table field is set before the rows are built so each row can take it as its
                // ParentElement.
                _divInformationDivTblTableInformation = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divInformationDiv_tblTableInformation",
                    ParentElement = _divInformationDiv,

                };

                _divInformationDivTblTableInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeInformationDivTableInformationInformationRow1Element();
                _divInformationDivTblTableInformation.ChildElements.Add(_divInformationDivTblTableInformationTrInformationRow1);

                InitializeInformationDivTableInformationInformationRow2Element();
                _divInformationDivTblTableInformation.ChildElements.Add(_divInformationDivTblTableInformationTrInformationRow2);

                InitializeInformationDivTableInformationInformationRow3Element();
                _divInformationDivTblTableInformation.ChildElements.Add(_divInformationDivTblTableInformationTrInformationRow3);

                InitializeInformationDivTableInformationInformationRow4Element();
                _divInformationDivTblTableInformation.ChildElements.Add(_divInformationDivTblTableInformationTrInformationRow4);
            }
        }

        /// <summary>
        /// Creates the first information row. It has two cells, added in order.
        /// </summary>
        public virtual void InitializeInformationDivTableInformationInformationRow1Element()
        {
            if (_divInformationDivTblTableInformationTrInformationRow1 == null)
            {
                _divInformationDivTblTableInformationTrInformationRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divInformationDiv_tblTableInformation_trInformationRow1",
                    ParentElement = _divInformationDivTblTableInformation
                };

                // Each row keeps its cells in a separate cell collection, so it is created here
                // before the cells are added.
                _divInformationDivTblTableInformationTrInformationRow1.Cells = new MVCViewTableCellCollection();

                InitializeInformationDivTableInformationInformationRow1InformationCell1Element();
                _divInformationDivTblTableInformationTrInformationRow1.Cells.Add(_divInformationDivTblTableInformationTrInformationRow1TdInformationCell1);

                InitializeInformationDivTableInformationInformationRow1InformationCell2Element();
                _divInformationDivTblTableInformationTrInformationRow1.Cells.Add(_divInformationDivTblTableInformationTrInformationRow1TdInformationCell2);
            }
        }

        /// <summary>
        /// Creates the first cell of the first information row, which holds the message image.
        /// Unlike the label and field cells, it is given no CSS class.
        /// </summary>
        public virtual void InitializeInformationDivTableInformationInformationRow1InformationCell1Element()
        {
            if (_divInformationDivTblTableInformationTrInformationRow1TdInformationCell1 == null)
            {
                _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divInformationDiv_tblTableInformation_trInformationRow1_tdInformationCell1",
                    ParentElement = _divInformationDivTblTableInformationTrInformationRow1
                };

                _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The image is built after this cell's field is assigned, so it can use the cell
                // as its parent. It is then added as the cell's only child.
                InitializeMessageImageP2GenElement();
                _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1.ChildElements.Add(_imgMessageImageP2Gen);
            }
        }
    }
}
