using System.Collections.Generic;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// MVC Screen Controller LanguageEditControllerGenerated
    /// </summary>
    public abstract partial class LanguageEditControllerGenerated : TranslatorControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageEditModel>
    {
        public virtual void InitializeCodeElement()
        {
            if (_txtCode == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated1 = this;
                tmp_LanguageEditControllerGenerated1._txtCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.LanguageEdit.txtCode") {Controller = this, Id = "txtCode", Name = "txtCode", ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => base.Model.LanguageToEdit.Value.Code), ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2, HelpText = tmpStringValueWrapper1, Title = tmpStringValueWrapper1, Value = base.Model.LanguageToEdit.Value.Code, MaxLength = 200};

                _txtCode.AssociatedLabel = _lblCodeLabel;
                //check contains for model translator

                if ((base.Model.LanguageToEdit.HasValue) && (base.Model.LanguageToEdit.Value.Code != null) && (base.Model.LanguageToEdit.Value.Code.IsEnabled))
                {
                    var txtCodeNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.LanguageToEdit.Value.Code);
                    txtCodeNode.Name = "txtCode";
                    txtCodeNode.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ISO Name:");
                    txtCodeNode.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Translator.Core.LanguageEdit.txtCode");
                    base.Model.LanguageToEdit.Value.Code.NodeId = txtCodeNode;
                }
            }
        }

        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell3Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3 == null)
            {
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated2 = this;
                tmp_LanguageEditControllerGenerated2._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1};

            }
        }

        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2 == null)
            {
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated3 = this;
                tmp_LanguageEditControllerGenerated3._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow2", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable, Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()};
                this.InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1);
                this.InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2);
                this.InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3);
            }
        }

        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1 == null)
            {
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated4 = this;
                tmp_LanguageEditControllerGenerated4._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                this.InitializeFlagIconLabelElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1.ChildElements.Add(_lblFlagIconLabel);
            }
        }

        public virtual void InitializeFlagIconLabelElement()
        {
            if (_lblFlagIconLabel == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Flag Icon:");
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated5 = this;
                tmp_LanguageEditControllerGenerated5._lblFlagIconLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LanguageEdit.lblFlagIconLabel") {Controller = this, Id = "lblFlagIconLabel", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1, HelpText = tmpStringValueWrapper2, Title = tmpStringValueWrapper2, Text = tmpStringValueWrapper2, AssociatedElementId = "flFlagIcon"};

                if (_lblFlagIconLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lblFlagIconLabelValues = new System.Collections.Generic.List<object>();
                    var lblFlagIconLabelTypedValue = _lblFlagIconLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var currentValue in lblFlagIconLabelTypedValue.Values)
                    {
                        lblFlagIconLabelValues.Add(new {key = string.Empty, value = currentValue.HasValue ? currentValue.Value : string.Empty});
                    }
                    _lblFlagIconLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblFlagIconLabelValues);
                }
            }
        }

        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell2Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2 == null)
            {
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated6 = this;
                tmp_LanguageEditControllerGenerated6._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                this.InitializeFlagIconElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2.ChildElements.Add(_flFlagIcon);
            }
        }

        public virtual void InitializeFlagIconElement()
        {
            if (_flFlagIcon == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated7 = this;
                tmp_LanguageEditControllerGenerated7._flFlagIcon = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFile("Translator.Core.LanguageEdit.flFlagIcon") {Controller = this, Id = "flFlagIcon", Name = "flFlagIcon", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2, HelpText = tmpStringValueWrapper3, Title = tmpStringValueWrapper3};

                _flFlagIcon.AssociatedLabel = _lblFlagIconLabel;
            }
        }

        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell3Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3 == null)
            {
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated8 = this;
                tmp_LanguageEditControllerGenerated8._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2};
            }
        }

        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3 == null)
            {
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated9 = this;
                tmp_LanguageEditControllerGenerated9._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow3", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable, Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()};
                this.InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1);
                this.InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2);
                this.InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3);
            }
        }

        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1 == null)
            {
                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated10 = this;
                tmp_LanguageEditControllerGenerated10._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow3_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                this.InitializeFallBackLanguageLabelElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1.ChildElements.Add(_lblFallBackLanguageLabel);
            }
        }

        public virtual void InitializeFallBackLanguageLabelElement()
        {
            if (_lblFallBackLanguageLabel == null)
            {
                //Process usage of screen:
                base.IncludedScreenCodes.AddIfNew("Translator.Core.LanguageEdit");

                LanguageEditControllerGenerated tmp_LanguageEditControllerGenerated11 = this;
                tmp_LanguageEditControllerGenerated11._lblFallBackLanguageLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LanguageEdit.selFallBackLanguage") {Controller = this, Id = "lblFallBackLanguageLabel", ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1, AssociatedElementId = "selFallBackLanguage"};

                _lblFallBackLanguageLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Fallback language:");
                if (_lblFallBackLanguageLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lblFallBackLanguageLabelValues = new System.Collections.Generic.List<object>();
                    var lblFallBackLanguageLabelTypedValue = _lblFallBackLanguageLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var currentValue in lblFallBackLanguageLabelTypedValue.Values)
                    {
                        lblFallBackLanguageLabelValues.Add(new {key = string.Empty, value = currentValue.HasValue ? currentValue.Value : string.Empty});
                    }
                    _lblFallBackLanguageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblFallBackLanguageLabelValues);
                }
            }
        }
    }

}
