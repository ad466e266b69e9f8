/*
 * Builds, on demand, part of the header form table for editing an import/export configuration. The
 * table gets five rows; the first row pairs a label with a yes/no radio group bound to the
 * IsPublic node of the configuration in edition, and the second pairs an object-name label with an
 * input. Each Initialize method builds its element only while its backing field is null, then
 * calls its children's initializers and adds their fields to its own collection, so control runs
 * table, row, cell, control. Parent links are read from those fields when an element is
 * constructed, so a parent must exist before its children. Labels copy format values into a data
 * attribute, and the radio group tags its model node when that node is enabled.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigEditControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigEditModel>
    {
        /// <summary>
		/// Element which render an html element table
		/// </summary>
        /// <remarks>
		/// &lt;table cellpadding="0" cellspacing="0" id="fdsHeaderP2Gen_tblHeaderTable"&gt;(...)&lt;/table>
		/// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableElement()
        {
            // The null check makes the method idempotent: a second call neither rebuilds the table
            // nor adds its rows a second time.
            if (_fdsHeaderP2GenTblHeaderTable == null)
            {
                // The table is assigned to its field before any row is built, because each row
                // reads this field as its ParentElement when it is constructed.
                _fdsHeaderP2GenTblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsHeaderP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 // Each initializer fills a field, and the next line adds that field to the table.
                 // The pairs must stay in this order, or the field added could still be null.
                 this.InitializeHeaderP2GenHeaderTableRow1Element();
                // The rows are added as 1, 2, 3, 4 and 6, and they render in the order they are
                // added to ChildElements.
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow1);
                 this.InitializeHeaderP2GenHeaderTableRow2Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow2);
                 this.InitializeHeaderP2GenHeaderTableRow3Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow3);
                 this.InitializeHeaderP2GenHeaderTableRow4Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow4);
                 // Row 6 is added right after row 4, so it is the fifth child of the table.
                 this.InitializeHeaderP2GenHeaderTableRow6Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow6);
            }
        }

        /// <summary>
		/// Element first row
		/// </summary>
        /// <remarks>
		/// &lt;tr id="fdsHeaderP2Gen_tblHeaderTable_trRow1"&gt;(...)&lt;/tr>
		/// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
        {
            // If this method runs before the table exists, the row captures a null parent. Because
            // the row field is then set, a later table initialization keeps that row and does not
            // rebuild it.
            if (_fdsHeaderP2GenTblHeaderTableTrRow1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };
                // Rows hold their children in a Cells collection, not in ChildElements. It must be
                // set before the Add calls below.
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                 // The three cells are added as label, field and validation, in that order.
                 this.InitializeHeaderP2GenHeaderTableRow1Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
                 this.InitializeHeaderP2GenHeaderTableRow1Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
                 this.InitializeHeaderP2GenHeaderTableRow1Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
            }
        }

        /// <summary>
		/// Element Cell who has a label webcontrol
		/// </summary>
        /// <remarks>
		/// &lt;td id="fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1"&gt;(...)&lt;/td&gt;
		/// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
        {
            // The cell is built once; later calls leave it and its child label as they are.
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 // The label is built after its cell is assigned, so it picks up this cell as its
                 // parent.
                 this.InitializeIsForPublicUseGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblIsForPublicUseGen);
            }
        }

        /// <summary>
		/// Element which render an html element label
		/// </summary>
        /// <remarks>
		/// &lt;span id="lblIsForPublicUseGen"&gt;(...)&lt;/span>
		/// </remarks>
		public virtual void InitializeIsForPublicUseGenElement()
        {
            // The label is created only once, so its text and its data attribute are computed a
            // single time per controller instance.
            if (_lblIsForPublicUseGen == null)
            {

                // One wrapper instance serves as HelpText, Title and Text, so the tooltip, the
                // help text and the visible text all show the same string.
                var varLblIsForPublicUseGenText = new StringValueWrapper("Is for public use? ");
                // The string passed to the constructor is a resource key for the label; the
                // wrapper above supplies its text.
                _lblIsForPublicUseGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigEdit.lblIsForPublicUseGen")
                {
                    Controller = this,
                    Id = "lblIsForPublicUseGen",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
                    HelpText = varLblIsForPublicUseGenText,
                    Title = varLblIsForPublicUseGenText,
                    Text = varLblIsForPublicUseGenText,
                };
                // Only format wrappers carry Values; for any other wrapper type the attribute is
                // not written.
                if (_lblIsForPublicUseGen.Text is StringFormatValueWrapper)
                {
                    // The list holds one entry per format value, and each entry's Key is left
                    // empty.
                    var lblIsForPublicUseGenAttribValueList = new List<dynamic>();
                    var aSFVW = _lblIsForPublicUseGen.Text as StringFormatValueWrapper;
                    foreach (var lblIsForPublicUseGenAttribValue in aSFVW.Values)
                    {
                        // A value without HasValue becomes an empty string. For example, values
                        // "A" and one with no value give Value "A" and Value "", both with Key "".
                        lblIsForPublicUseGenAttribValueList.Add(
                            new {
                                Key = string.Empty,
                                Value = lblIsForPublicUseGenAttribValue.HasValue ? lblIsForPublicUseGenAttribValue.Value : string.Empty
                            });
                    }
                    // The list is serialized even when Values is empty, so the attribute can hold
                    // an empty list rather than being absent.
                    _lblIsForPublicUseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblIsForPublicUseGenAttribValueList);
                }
            }
        }

        /// <summary>
		/// Element Cell who has a RadioButtonGroup webcontrol
		/// </summary>
        /// <remarks>
		/// &lt;td id="fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2"&gt;(...)&lt;/td&gt;
		/// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
        {
            // The field cell is built once, with the radio group as its only child.
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 // The group is built after its cell field is set, so that its ParentElement is
                 // not null.
                 this.InitializeIsPublicInputP2GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_rdbgIsPublicInputP2Gen);
            }
        }

        /// <summary>
		/// Element which render an html element RadioButtonGroup
		/// </summary>
        /// <remarks>
		/// &lt;span id="rdbgIsPublicInputP2Gen"&gt;(...)&lt;/span>
		/// </remarks>
		public virtual void InitializeIsPublicInputP2GenElement()
        {
            // The group is built once. The model is read here, during initialization, so the
            // model's ImpExpConfigInEdition must be set up before this runs.
            if (_rdbgIsPublicInputP2Gen == null)
            {
                // The empty wrapper is shared as both HelpText and Title, so the group shows no
                // tooltip or help text.
                var varRdbgIsPublicInputP2GenText = new StringValueWrapper("");
                // Name "IsPublicInput" is the form field name, while ValueNode is a lambda, so
                // IsPublic is read again each time the value is asked for rather than fixed at
                // this point.
                _rdbgIsPublicInputP2Gen = new MVCViewRadioButtonGroup("CommonLibrary.Importexport.ImpExpConfigEdit.rdbgIsPublicInputP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgIsPublicInputP2Gen",
                    Name = "IsPublicInput",
                    ValueNode = () => { return base.Model.ImpExpConfigInEdition.Value.IsPublic;},
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2,
                    HelpText = varRdbgIsPublicInputP2GenText,
                    Title = varRdbgIsPublicInputP2GenText
                };
                 // The item creator gets the IsPublic node as it is now. It is passed "Yes" with
                 // the true resource key and "No" with the false resource key, so it can make the
                 // two radio items.
                 _rdbgIsPublicInputP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsPublicInputP2Gen,
                             base.Model.ImpExpConfigInEdition.Value.IsPublic,
                             new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"),
                             new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"),
                             "CommonLibrary.Importexport.ImpExpConfigEdit.rdbgIsPublicInputP2GenTrueText",
                             "CommonLibrary.Importexport.ImpExpConfigEdit.rdbgIsPublicInputP2GenFalseText");
                // The model node is tagged only when the configuration has a value, its IsPublic
                // node is present and that node is enabled. Otherwise NodeId keeps whatever value
                // it had.
                if (base.Model.ImpExpConfigInEdition.HasValue && base.Model.ImpExpConfigInEdition.Value.IsPublic != null
                     && base.Model.ImpExpConfigInEdition.Value.IsPublic.IsEnabled)
                {
                    // The identifier's Name equals the group's Id, which links the model node to
                    // this rendered control.
                    var anIsPublicInputP2GenIdentifier = new MVCViewElementNodeIdentifier(base.Model.ImpExpConfigInEdition.Value.IsPublic)
                    {
                        Name = "rdbgIsPublicInputP2Gen"
                    };
                    // Setting NodeId on the node ties the model value to this control's id.
                    base.Model.ImpExpConfigInEdition.Value.IsPublic.NodeId = anIsPublicInputP2GenIdentifier;
                }
            }
        }

        /// <summary>
		/// Element Cell who has an exception text
		/// </summary>
        /// <remarks>
		/// &lt;td id="fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3"&gt;(...)&lt;/td&gt;
		/// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element()
        {
            // The validation cell is created with no ChildElements collection set here, unlike the
            // label and field cells, and with no child.
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null)
            {
                // Its ParentElement comes from the row 1 field, so row 1 must be assigned before
                // this runs.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1
                };
            }
        }

        /// <summary>
		/// Element second row
		/// </summary>
        /// <remarks>
		/// &lt;tr id="fdsHeaderP2Gen_tblHeaderTable_trRow2"&gt;(...)&lt;/tr>
		/// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow2Element()
        {
            // Row 2 follows the same pattern as row 1: it is built once, then given its label,
            // field and validation cells in that order.
            if (_fdsHeaderP2GenTblHeaderTableTrRow2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };
                // The Cells collection is created before the cells are initialized and added,
                // because the Add calls below need it.
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
                 this.InitializeHeaderP2GenHeaderTableRow2Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);
                 this.InitializeHeaderP2GenHeaderTableRow2Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);
                 this.InitializeHeaderP2GenHeaderTableRow2Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);
            }
        }

        /// <summary>
		/// Element Cell who has a label webcontrol
		/// </summary>
        /// <remarks>
		/// &lt;td id="fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1"&gt;(...)&lt;/td&gt;
		/// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell1Element()
        {
            // The row 2 label cell is built once, with the object-name label as its child.
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 // The label is built after this cell is assigned, so it takes this cell as its
                 // parent.
                 this.InitializeObjectNameGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblObjectNameGen);
            }
        }

        /// <summary>
		/// Element which render an html element label
		/// </summary>
        /// <remarks>
		/// &lt;span id="lblObjectNameGen"&gt;(...)&lt;/span>
		/// </remarks>
		public virtual void InitializeObjectNameGenElement()
        {
            // The label is built once. Its shared text wrapper and its attribute logic match those
            // of the public-use label.
            if (_lblObjectNameGen == null)
            {

                // The same wrapper backs HelpText, Title and Text, so all three show "Object Name:
                // ".
                var varLblObjectNameGenText = new StringValueWrapper("Object Name: ");
                _lblObjectNameGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigEdit.lblObjectNameGen")
                {
                    Controller = this,
                    Id = "lblObjectNameGen",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1,
                    HelpText = varLblObjectNameGenText,
                    Title = varLblObjectNameGenText,
                    Text = varLblObjectNameGenText,
                };
                // The data attribute is written only when Text is a format wrapper; a plain
                // wrapper leaves Attributes as it is.
                if (_lblObjectNameGen.Text is StringFormatValueWrapper)
                {
                    var lblObjectNameGenAttribValueList = new List<dynamic>();
                    var aSFVW = _lblObjectNameGen.Text as StringFormatValueWrapper;
                    foreach (var lblObjectNameGenAttribValue in aSFVW.Values)
                    {
                        lblObjectNameGenAttribValueList.Add(
                            new {
                                Key = string.Empty,
                                Value = lblObjectNameGenAttribValue.HasValue ? lblObjectNameGenAttribValue.Value : string.Empty
                            });
                    }
                    // The attribute gets one entry per format value, with Key empty and Value set
                    // to the value or an empty string.
                    _lblObjectNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblObjectNameGenAttribValueList);
                }
            }
        }

        /// <summary>
		/// Element Cell who has a input webcontrol
		/// </summary>
        /// <remarks>
		/// &lt;td id="fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2"&gt;(...)&lt;/td&gt;
		/// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2Element()
        {
            // The field cell is built once and holds the object-name input.
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 // The input initializer runs before the Add call, which adds the
                 // _txtObjectNameInputGen field as it stands after that call.
                 this.InitializeObjectNameInputGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_txtObjectNameInputGen);
            }
        }
    }
}
