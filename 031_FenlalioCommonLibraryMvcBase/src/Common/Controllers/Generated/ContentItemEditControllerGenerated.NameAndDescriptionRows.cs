/*
 * Builds the view elements for part of a content item edit form: a data-language dropdown with its
 * label, a breakline, and the Name and Description table rows with their label, field and
 * validation cells. Each Initialize method creates its element only while the backing field is
 * null, so repeated calls keep the first instance. Row and cell methods call their child
 * initializers and then add the resulting fields to Cells or ChildElements, so each child must be
 * built before it is added. Parent fields such as _divMultiLanguageElementsContainer and
 * _fdsContentItemInformationP2GenTblHeaderTable are only read by these methods, so they must be
 * set before these initializers run or ParentElement ends up null.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<ContentItemEditModel>
    {

        /*					
         * MVC ViewElements Initializers
        */
        #region MVCViewElements Initializers

        public virtual void InitializeMultiLanguageSelectElement()
        {
      

            // The null guard also stops the OnChange trigger and the label from being added a
            // second time when this method is called again.
            if(this._selMultiLanguageSelect == null)
            {
                // One empty wrapper object serves as both HelpText and Title, so the dropdown
                // shows no tooltip or help text.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so Model.MultiLanguageSelected is read when the element
                // evaluates it rather than now. ItemCreator makes one option per entry in
                // Model.MultiLanguages. An option is Selected only when MultiLanguageSelected has
                // a value equal to that entry's Value. With entries "en" and "de" and a selection
                // of "de", only the second option is selected. AddDefaultOption is false, so no
                // blank option is added and the browser shows the first entry when nothing
                // matches.
                this._selMultiLanguageSelect = new MVCViewSelect("CommonLibrary.Common.ContentItemEdit.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => this.Model.MultiLanguageSelected,
                    Width = new Unit("100"),
                    ParentElement = this._divMultiLanguageElementsContainer,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
                    AddDefaultOption = false,

                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>( this.Model.MultiLanguages, itemMultiLanguageSelect =>
                        new MVCViewOption(string.Empty)
                        {
                            Text = itemMultiLanguageSelect,
                            Value = itemMultiLanguageSelect,
                            Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                        }
                    )


                };
                // On change, the trigger posts the form through Ajax to the MultiLanguageChange
                // action of this controller and area, blocking the form while the request runs.
                this._selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MultiLanguageChange",
                    UseAjax = true,
                    BlockForm = true
                });

                // The chained assignment below stores one new identifier both on the model node
                // and in this local variable. Setting Name and Label on the local therefore
                // changes the identifier the model node carries.
                MVCViewElementNodeIdentifier nodeIdMultiLanguageSelected = null;


                                
                this.Model.MultiLanguageSelected.NodeId = nodeIdMultiLanguageSelected = new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected);
                nodeIdMultiLanguageSelected.Name = "selMultiLanguageSelect";
                // The label text "Data Language" is kept on the node identifier, and the visible
                // label below reuses that same wrapper object rather than a copy.
                nodeIdMultiLanguageSelected.Label = new StringValueWrapper("Data Language");
                // The label uses the dropdown's resource key but its own Id, so it renders as a
                // separate element linked through AssociatedLabel.
                MVCViewLabel selMultiLanguageSelectLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemEdit.selMultiLanguageSelect")
                {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = nodeIdMultiLanguageSelected.Label
                    
                };
                this._selMultiLanguageSelect.AssociatedLabel = selMultiLanguageSelectLabel;
                // The key passed here is the trigger's action name with the "ContentItemEdit."
                // prefix, and the configuration is applied to this dropdown.
                GetServiceActionConfiguration(new[] { "ContentItemEdit.MultiLanguageChange" }, _selMultiLanguageSelect);

            }            
        }
            
        public virtual void InitializeMultiLanguageSelectorBreaklineElement()
        {
      

            // Its parent is cell 2 of the multilanguage selector row in the header table, so that
            // cell must already exist when this runs.
            if(this._brkMultiLanguageSelectorBreakline == null)
            {
                this._brkMultiLanguageSelectorBreakline = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "brkMultiLanguageSelectorBreakline",
                    ParentElement = this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2
                    
                };
            }            
        }

        public virtual void InitializeNameRowElement()
        {

            // The three cells are added in label, field, validation order. That Add order is the
            // order of the cells in the collection.
            if(this._trNameRow == null)
            {
                // _trNameRow must be assigned before the cell initializers are called, because
                // each cell copies this field into its ParentElement. If they were called earlier,
                // each cell would get a null parent.
                this._trNameRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trNameRow",
                    ParentElement = this._fdsContentItemInformationP2GenTblHeaderTable
                    
                };
                // The collection is created before any cell is initialized, so the Add calls below
                // have a target.
                this._trNameRow.Cells = new MVCViewTableCellCollection();

                this.InitializeNameRowCell1Element();
                this._trNameRow.Cells.Add(this._trNameRowTdCell1);
                this.InitializeNameRowCell2Element();
                this._trNameRow.Cells.Add(this._trNameRowTdCell2);
                this.InitializeNameRowCell3Element();
                this._trNameRow.Cells.Add(this._trNameRowTdCell3);

            }               

        }

        public virtual void InitializeNameRowCell1Element()
        {
      

            if(this._trNameRowTdCell1 == null)
            {
                // The "Label" CSS class marks this as the caption column of the row.
                this._trNameRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trNameRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trNameRow
                    
                };
                // The label must be created before it is added; otherwise the Add would receive
                // null.
                this._trNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContentItemNameGenElement();
                this._trNameRowTdCell1.ChildElements.Add(this._lblContentItemNameGen);

            }            
        }

        public virtual void InitializeContentItemNameGenElement()
        {
            
            // The caption "Content Item Name:" is used as the label text, help text and title
            // alike, through one shared wrapper.
            if(this._lblContentItemNameGen == null)
            {
                var helpTextAndTitle = new StringValueWrapper("Content Item Name:");
                this._lblContentItemNameGen = new MVCViewLabel("CommonLibrary.Common.ContentItemEdit.lblContentItemNameGen")
                {
                    Controller = this,
                    Id = "lblContentItemNameGen",
                    ParentElement = this._trNameRowTdCell1,
                    Text = helpTextAndTitle,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle
                    
                };

                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty VariableName, and a value without HasValue
                // becomes an empty string. Two values "x" and one missing give
                // [{VariableName:"",Value:"x"},{VariableName:"",Value:""}], serialized into the
                // data-sentencevalues attribute.
                if (this._lblContentItemNameGen.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValuesForeachcontentItemNameGen = new List<object>();
                    StringFormatValueWrapper stringFormatcontentItemNameGen = this._lblContentItemNameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _formatValues in stringFormatcontentItemNameGen.Values)
                    {
                        _sentenceValuesForeachcontentItemNameGen.Add(new { VariableName = string.Empty, Value = _formatValues.HasValue ? _formatValues.Value : string.Empty });
                    }
                    this._lblContentItemNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesForeachcontentItemNameGen);
                }
            }


        }
        public virtual void InitializeNameRowCell2Element()
        {
      

            if(this._trNameRowTdCell2 == null)
            {
                // The "Field" cell holds the Name text box.
                this._trNameRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trNameRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trNameRow
                    
                };
                this._trNameRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNameGenElement();
                this._trNameRowTdCell2.ChildElements.Add(this._txtNameGen);

            }                
        }

        public virtual void InitializeNameGenElement()
        {
      

            if(this._txtNameGen == null)
            {
                // As with the dropdown, an empty wrapper serves as both help text and title.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper(string.Empty);
                // Value is filled from the saved item's Name when ContentItemtoSave has a value,
                // and is null otherwise. ValueNode binds to the same node lazily. Input is capped
                // at 100 characters.
                this._txtNameGen = new MVCViewTextBox("CommonLibrary.Common.ContentItemEdit.txtNameGen")
                {
                    Controller = this,
                    Id = "txtNameGen",
                    Name = "txtNameGen",
                    ValueNode = () => this.Model.ContentItemtoSave.Value.Name,
                    ParentElement = this._trNameRowTdCell2,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    Value = this.Model.ContentItemtoSave.HasValue ? this.Model.ContentItemtoSave.Value.Name : null,
                    MaxLength = 100
                    
                };
                // A node identifier is attached only when the item exists, its Name node is not
                // null and the node is enabled. In every other case this method leaves the Name
                // node without an identifier.
                if (this.Model.ContentItemtoSave.HasValue && this.Model.ContentItemtoSave.Value.Name != null && this.Model.ContentItemtoSave.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdName = null;
                    // The same chained pattern as the dropdown: the model node and the local share
                    // one identifier, so the Name set next lands on the model node's identifier.
                    this.Model.ContentItemtoSave.Value.Name.NodeId = nodeIdName = new MVCViewElementNodeIdentifier(this.Model.ContentItemtoSave.Value.Name);
                    nodeIdName.Name = "txtNameGen";

                }
            }                


        }
        public virtual void InitializeNameRowCell3Element()
        {
      

            if(this._trNameRowTdCell3 == null)
            {
                // The "Validation" cell is created with no ChildElements collection, which leaves
                // it empty for validation output.
                this._trNameRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trNameRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trNameRow
                    
                };
            }                
        }

        public virtual void InitializeDescriptionRowElement()
        {

            // Follows the same pattern as the Name row: the row field is set first, then three
            // cells are created and appended in label, field, validation order.
            if(this._trDescriptionRow == null)
            {
                this._trDescriptionRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trDescriptionRow",
                    ParentElement = this._fdsContentItemInformationP2GenTblHeaderTable
                    
                };
                this._trDescriptionRow.Cells = new MVCViewTableCellCollection();

                this.InitializeDescriptionRowCell1Element();
                this._trDescriptionRow.Cells.Add(this._trDescriptionRowTdCell1);
                this.InitializeDescriptionRowCell2Element();
                this._trDescriptionRow.Cells.Add(this._trDescriptionRowTdCell2);
                this.InitializeDescriptionRowCell3Element();
                this._trDescriptionRow.Cells.Add(this._trDescriptionRowTdCell3);

            }               

        }

        public virtual void InitializeDescriptionRowCell1Element()
        {
      

            if(this._trDescriptionRowTdCell1 == null)
            {
                // Parented to _trDescriptionRow, which was assigned just before this initializer
                // was called from the row method.
                this._trDescriptionRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDescriptionRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trDescriptionRow
                    
                };
                this._trDescriptionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionGenElement();
                this._trDescriptionRowTdCell1.ChildElements.Add(this._lblDescriptionGen);

            }            
        }

        /// <summary>
        /// Builds the "Description:" caption label, with one wrapper shared by text, help text and
        /// title.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            
            if(this._lblDescriptionGen == null)
            {
                var helpTextAndTitle = new StringValueWrapper("Description:");
                this._lblDescriptionGen = new MVCViewLabel("CommonLibrary.Common.ContentItemEdit.lblDescriptionGen")
                {
                    Controller = this,
                    Id = "lblDescriptionGen",
                    ParentElement = this._trDescriptionRowTdCell1,
                    Text = helpTextAndTitle,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle
                    
                };

                // The same sentence-values serialization as the name label. It only applies if
                // Text is a StringFormatValueWrapper, and missing values become empty strings.
                if (this._lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValuesForeachdescriptionGen = new List<object>();
                    StringFormatValueWrapper stringFormatdescriptionGen = this._lblDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _formatValues in stringFormatdescriptionGen.Values)
                    {
                        _sentenceValuesForeachdescriptionGen.Add(new { VariableName = string.Empty, Value = _formatValues.HasValue ? _formatValues.Value : string.Empty });
                    }
                    this._lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesForeachdescriptionGen);
                }
            }


        }
        public virtual void InitializeDescriptionRowCell2Element()
        {
      

            if(this._trDescriptionRowTdCell2 == null)
            {
                // The Description field cell holds the multi-line description editor.
                this._trDescriptionRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDescriptionRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trDescriptionRow
                    
                };
                this._trDescriptionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeDescription1GenElement must set _txaDescription1Gen before the Add on
                // the next line reads it.
                this.InitializeDescription1GenElement();
                this._trDescriptionRowTdCell2.ChildElements.Add(this._txaDescription1Gen);

            }                
        }

        #endregion
    }
}
