/*
 * Lazily builds one part of the language-edit page's view-element tree: the field and validation
 * cells of the main field set's third row, which hold the fallback-language dropdown, and the
 * toolbar placeholder row with its toolbar and Update button. Each initializer creates its element
 * only while its backing field is null. It then sets Controller, Id and ParentElement and calls
 * the initializers of its children before adding them to its collection, so calling a parent
 * builds its whole subtree and calling it again does nothing. Parent, label and top-toolbar
 * references are read from other fields at call time, so those elements have to exist first.
 */
#pragma warning disable 1591

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// There are no comments for
    /// Fenlalio.Translator.Mvc.Core.Controllers.LanguageEditControllerGenerated
    /// </summary>
    public abstract partial class LanguageEditControllerGenerated : TranslatorControllerBase<LanguageEditModel>
    {
        /// <summary>
        /// Element with id
        /// frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow3_tdCell2
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell2Element()
        {
            // The null check makes this initializer idempotent: a second call keeps the existing
            // cell and its children instead of creating and adding the dropdown again.
            if ((this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2 == null))
            {
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_" +
                    "trRow3_tdCell2";
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.CssClass = "Field";
                // This reads whatever the row-3 field holds right now, so the link is only
                // non-null if the row was created before this cell.
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.ParentElement = this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3;
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field was assigned above before this call, which lets the dropdown's
                // initializer read it as its ParentElement.
                this.InitializeFallBackLanguageElement();
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.ChildElements.Add(this._selFallBackLanguage);
            }
        }
        
        /// <summary>
        /// Element with id
        /// selFallBackLanguage
        /// </summary>
        public virtual void InitializeFallBackLanguageElement()
        {
            if ((this._selFallBackLanguage == null))
            {
                // One empty wrapper is used for both HelpText and Title, so the dropdown gets an
                // empty help text and an empty title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceCodeHelp4ecbe0c0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor argument is the same sentence code that is given to the node
                // identifier further down.
                this._selFallBackLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Translator.Core.LanguageEdit.selFallBackLanguage");
                this._selFallBackLanguage.Controller = this;
                this._selFallBackLanguage.Id = "selFallBackLanguage";
                this._selFallBackLanguage.Name = "selFallBackLanguage";
                // ValueNode is stored as a lambda, so the model is read when the value is
                // requested rather than now; it dereferences LanguageToEdit.Value without checking
                // HasValue.
                this._selFallBackLanguage.ValueNode = () => this.Model.LanguageToEdit.Value.FallBackLanguageId;
                this._selFallBackLanguage.ParentElement = this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2;
                this._selFallBackLanguage.HelpText = sentenceCodeHelp4ecbe0c0;
                this._selFallBackLanguage.Title = sentenceCodeHelp4ecbe0c0;
                this._selFallBackLanguage.LoadMSDropdownScript = false;
                this._selFallBackLanguage.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.UP;
                // Builds one option per entry in Model.Languages, using the language name as text
                // and its id as value. An option is selected only when the fallback id has a value
                // equal to that item's id. Example: with fallback id 3 and languages 1 and 3, only
                // the option for 3 is selected. When the fallback id has no value, no option is
                // selected.
                this._selFallBackLanguage.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<Fenlalio.Translator.Mvc.Core.Models.LanguageModelValueNode, Fenlalio.Translator.Mvc.Core.Models.LanguageModel>(this.Model.Languages, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<Fenlalio.Translator.Mvc.Core.Models.LanguageModelValueNode, Fenlalio.Translator.Mvc.Core.Models.LanguageModel>((item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = (this.Model.LanguageToEdit.Value.FallBackLanguageId.HasValue && this.Model.LanguageToEdit.Value.FallBackLanguageId.Value.Equals(item.Value.Id.Value)),
                        }));
                // Takes the label field as it is now, so the label has to be initialized before
                // this runs or the association stays null.
                this._selFallBackLanguage.AssociatedLabel = _lblFallBackLanguageLabel;
                // The conditions short-circuit left to right, so FallBackLanguageId is only
                // touched once LanguageToEdit has a value. Its IsEnabled is read only after the
                // null check. If any test fails, the node keeps its previous NodeId.
                if ((this.Model.LanguageToEdit.HasValue && ((this.Model.LanguageToEdit.Value.FallBackLanguageId != null) && this.Model.LanguageToEdit.Value.FallBackLanguageId.IsEnabled)))
                {
                    // The identifier wraps the fallback-id node itself and is assigned back to
                    // that node's NodeId below. Its Name and SentenceCode match the select's Name
                    // and sentence code, which ties the model node to this dropdown.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nameSentenceCode0fb1f841 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.LanguageToEdit.Value.FallBackLanguageId);
                    nameSentenceCode0fb1f841.Name = "selFallBackLanguage";
                    nameSentenceCode0fb1f841.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Fallback language:");
                    nameSentenceCode0fb1f841.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Translator.Core.LanguageEdit.selFallBackLanguage");
                    this.Model.LanguageToEdit.Value.FallBackLanguageId.NodeId = nameSentenceCode0fb1f841;
                }
            }
        }
        
        /// <summary>
        /// Element with id
        /// frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow3_tdCell3
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell3Element()
        {
            // Unlike the field cell, this validation cell gets no child collection and no children
            // here; it only carries the "Validation" CSS class.
            if ((this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3 == null))
            {
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3.Controller = this;
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_" +
                    "trRow3_tdCell3";
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3.CssClass = "Validation";
                this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3.ParentElement = this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3;
            }
        }
        
        /// <summary>
        /// Element with id
        /// frmMainForm_tblMainTable_trToolbarPlaceholderRow
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowElement()
        {
            // The row's Cells collection is created before the cell initializer runs, and the
            // finished cell is then added, so this row ends up with exactly one cell.
            if ((this._frmMainFormTblMainTableTrToolbarPlaceholderRow == null))
            {
                this._frmMainFormTblMainTableTrToolbarPlaceholderRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrToolbarPlaceholderRow.Controller = this;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRow.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow";
                this._frmMainFormTblMainTableTrToolbarPlaceholderRow.ParentElement = this._frmMainFormTblMainTable;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned above before this call, so the cell's ParentElement
                // sees this row.
                this.InitializeMainFormMainTableToolbarPlaceholderRowCell1Element();
                this._frmMainFormTblMainTableTrToolbarPlaceholderRow.Cells.Add(this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1);
            }
        }
        
        /// <summary>
        /// Element with id
        /// frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1Element()
        {
            // Same pattern as the row: assign the field, create ChildElements, build the toolbar
            // widget, then add it as the cell's only child.
            if ((this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1 == null))
            {
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.Controller = this;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1";
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.ParentElement = this._frmMainFormTblMainTableTrToolbarPlaceholderRow;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderElement();
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder);
            }
        }
        
        /// <summary>
        /// Element with id
        /// frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderElement()
        {
            if ((this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder == null))
            {
                // The toolbar widget is typed by ToolBarEnum and constructed with an empty string
                // argument.
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.Controller = this;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder";
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.CssClass = "ToolBarPlaceHolder";
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.ParentElement = this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1;
                // The top button row's toolbar is dereferenced here, so it must be initialized
                // before this method runs or a NullReferenceException is thrown. The placeholder
                // starts with that toolbar's default selection and current selection.
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.DefaultSelected = this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.DefaultSelected;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.Selected = this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Selected;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.ReleaseName = "Translator";
                // The translation function ignores the folder name and wraps the folder label
                // unchanged.
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                // LeftElements holds the back link. RightElements receives Update, Update-and-back
                // and Close-popup in that order, so the Add order below sets their order in the
                // collection.
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // Each child is initialized before it is added, and the toolbar field is already
                // set, so every child's ParentElement can point at this toolbar.
                this.InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderBackElement();
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.LeftElements.Add(this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack);
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderUpdateButtonElement();
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton);
                this.InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderUpdateAndBackButtonElement();
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton);
                this.InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderClosePopUpElement();
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp);
                // The hook runs only after all left and right elements are added, so an override
                // sees the complete toolbar.
                this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder);
            }
        }
        
        /// <summary>
        /// Element with id
        /// frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder_btnUpdateButton
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderUpdateButtonElement()
        {
            if ((this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton == null))
            {
                // One "Update" wrapper serves as both the button's HelpText and its Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentencevalues = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.LanguageEdit.btnUpdateButton");
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.Controller = this;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder" +
                    "_btnUpdateButton";
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.CssClass = "btn btn-secondary btn-sm";
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.ParentElement = this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.HelpText = sentencevalues;
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.Text = sentencevalues;
                // This branch runs only when Text is a StringFormatValueWrapper. It builds one
                // entry per format value, with an empty element and that value's sentence code, or
                // an empty string when the value is absent. The list is then serialized into the
                // data-sentencevalues attribute. Example: format values "A" and an empty one give
                // [{element:"", sentenceCode:"A"}, {element:"", sentenceCode:""}].
                if ((this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> data = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values)
                    {
                        data.Add(new { element = string.Empty, sentenceCode = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
                // A click posts back to the Save action of this controller's area and controller.
                // It performs a normal form submit without Ajax and blocks the form while the
                // submit is under way.
                this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "Save",
                            UseAjax = false,
                            BlockForm = true,
                        });
                // The service action key "LanguageEdit.Save" matches the Save action used by the
                // click trigger above and is passed together with the button.
                this.GetServiceActionConfiguration(new string[] {
                            "LanguageEdit.Save"}, this._frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton);
            }
        }
    }
}
#pragma warning restore 1591
