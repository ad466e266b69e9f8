/*
 * Builds, on first request, the view elements for part of the admin-mode selector form: a company
 * text box and a button that opens a company-selection modal, a span for each company autocomplete
 * row, and the second row of the action-mode table with its user label and user lookup. Each
 * cached element is created once behind a null check on its backing field, so repeated calls do
 * nothing. Row methods call cell methods, which call element methods, and each element is added
 * right after it is built. ParentElement is read from the parent's field when the child is built,
 * so the parent must be created first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.Security;
using System.Security.Principal;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    public abstract partial class InAdminModeSelectorControllerGenerated : AlneDexMVCControllerBase<InAdminModeSelectorModel>
    {
        #region ViewElements initialization methods

        /// <summary>
        /// Creates the company text box once. ValueNode is a lambda that reads
        /// Model.SelectedCompanyName each time it is called. Value takes the node as it is at
        /// construction. HelpText and Title share a single wrapper holding empty text.
        /// </summary>
        public virtual void InitializeCompanySelectTextElement()
        {
            if (_txtCompanySelectText == null)
            {
                var staticText = new StringValueWrapper("");

                InAdminModeSelectorControllerGenerated viewModel = this;
                _txtCompanySelectText = new MVCViewTextBox("CommonLibrary.Administration.InAdminModeSelector.txtCompanySelectText")
                {
                    Controller = this,
                    Id = "txtCompanySelectText",
                    Name = "txtCompanySelectText",
                    ValueNode = () => { return Model.SelectedCompanyName; },
                    ParentElement = _lkpCompanySelect,
                    HelpText = staticText,
                    Title = staticText,
                    Value = Model.SelectedCompanyName
                };
                // Only a non-null, enabled company name node gets a node identifier named after
                // this text box. A null or disabled node keeps whatever NodeId it already had.
                if (!ReferenceEquals(Model.SelectedCompanyName, null) && Model.SelectedCompanyName.IsEnabled)
                {
                    var elementNodeId = new MVCViewElementNodeIdentifier(Model.SelectedCompanyName);
                    elementNodeId.Name = "txtCompanySelectText";
                    Model.SelectedCompanyName.NodeId = elementNodeId;
                }
            }
        }

        /// <summary>
        /// Creates the company button once, with _lkpCompanySelect as its parent. If that field is
        /// still null at this point, the button is built without a parent.
        /// </summary>
        public virtual void InitializeCompanySelectButtonElement()
        {
            if (_btnCompanySelectButton == null)
            {
                _btnCompanySelectButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnCompanySelectButton",
                    ParentElement = _lkpCompanySelect
                };
                // When the button text is a format wrapper, each format value becomes a pair with
                // an empty key. A value without HasValue becomes an empty string. The list is
                // written as JSON into the data-sentencevalues attribute.
                if (_btnCompanySelectButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> valuesForSentence = new List<object>();
                    var formatText = _btnCompanySelectButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var val in formatText.Values)
                    {
                        valuesForSentence.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _btnCompanySelectButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }
                // A click opens the dialog with Id CompanySelectModal, which loads the Index
                // action of SelectCompanyAdminModeSupport in this area. EscClose is false and the
                // title is shown.
                _btnCompanySelectButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = "CompanySelectModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SelectCompanyAdminModeSupport",
                    ActionName = "Index",
                });
            }
        }

        /// <summary>
        /// Unlike the cached elements, this builds a new span on every call, one per autocomplete
        /// row, and returns it for the caller to attach. The row index makes the Id unique: row 3
        /// gives lkpCompanySelect_acplItemTemplate_spnItemName_3.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanySelectItemTemplateItemNameElement(MVCViewElement parent, StringValuePairModelValueNode item, int rowIdxItemTemplate)
        {
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("lkpCompanySelect_acplItemTemplate_spnItemName_{0}", rowIdxItemTemplate),
                ValueNode = () => { return item.Value.Value; },
                ParentElement = parent
            };
            // Text is the inner value only when both the item and its inner value have values.
            // Otherwise it is null, and the format-wrapper branch below is skipped.
            result.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> valuesForSentence = new List<object>();
                var formatText = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in formatText.Values)
                {
                    valuesForSentence.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
            }
            // As with the company text box, only a non-null, enabled inner node gets a node
            // identifier. Its name matches the span's Id for this row.
            if (item.HasValue && !ReferenceEquals(item.Value.Value, null) && item.Value.Value.IsEnabled)
            {
                var elementNodeId = new MVCViewElementNodeIdentifier(item.Value.Value);
                elementNodeId.Name = String.Format("lkpCompanySelect_acplItemTemplate_spnItemName_{0}", rowIdxItemTemplate);
                item.Value.Value.NodeId = elementNodeId;
            }
            return result;
        }

        /// <summary>
        /// Builds cell 3 of row 1 once, with CSS class Validation. No child elements are added
        /// here.
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow1Cell3Element()
        {
            if (_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1TdCell3 == null)
            {
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1
                };
            }
        }

        /// <summary>
        /// Builds row 2, the user row, once. Its visibility is a delegate evaluated on demand: the
        /// row is visible only when SelectUserAlso is true, a company code is selected, and both
        /// confidentiality flags are false.
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Element()
        {
            if (_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2 == null)
            {
                InAdminModeSelectorControllerGenerated viewModel = this;
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.SelectUserAlso.Value.Value && Model.SelectedCompanyCode.HasValue && !Model.IsProcedureDocumentsConfidentialityManagement.Value.Value && !Model.IsContractDocumentsConfidentiality.Value.Value; }),
                    ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable
                };
                // The cells collection is created first. Each cell is then initialized before it
                // is added, so the field passed to Add is already set. The order is cell 1
                // (label), cell 2 (field), cell 3.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Cell1Element();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2.Cells.Add(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell1);
                InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Cell2Element();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2.Cells.Add(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell2);
                InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Cell3Element();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2.Cells.Add(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell3);
            }
        }

        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Cell1Element()
        {
            // Creates cell 1 of row 2 once. The cell field is assigned before the label is
            // initialized, so the label's ParentElement refers to this cell.
            if (_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell1 == null)
            {
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2
                };
                // A fresh child collection is assigned when the cell is first built. The label is
                // added to it as the only child.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUserSelectLabelElement();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell1.ChildElements.Add(_lblUserSelectLabel);
            }
        }

        public virtual void InitializeUserSelectLabelElement()
        {
            // Creates the user label once. The literal text User serves as text, title and help
            // text. AssociatedElementId names txtUserSelectText, and this code only stores that
            // id.
            if (_lblUserSelectLabel == null)
            {
                StringValueWrapper staticText = new StringValueWrapper("User");
                _lblUserSelectLabel = new MVCViewLabel("CommonLibrary.Administration.InAdminModeSelector.lblUserSelectLabel")
                {
                    Controller = this,
                    Id = "lblUserSelectLabel",
                    ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell1,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                    AssociatedElementId = "txtUserSelectText"
                };
                // This branch runs only if the label text is a format wrapper. It serializes the
                // format values into data-sentencevalues the same way the button method does.
                if (_lblUserSelectLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> valuesForSentence = new List<object>();
                    var formatText = _lblUserSelectLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var val in formatText.Values)
                    {
                        valuesForSentence.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _lblUserSelectLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }
            }
        }

        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Cell2Element()
        {
            // Creates cell 2 of row 2 once, with CSS class Field. The cell is assigned before
            // InitializeUserSelectElement runs, so the lookup can take it as its parent.
            if (_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell2 == null)
            {
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2
                };
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeUserSelectElement is expected to set _lkpUserSelect. The field is then
                // added as the cell's only child.
                InitializeUserSelectElement();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell2.ChildElements.Add(_lkpUserSelect);
            }
        }
        #endregion ViewElements initialization methods
    }
}
