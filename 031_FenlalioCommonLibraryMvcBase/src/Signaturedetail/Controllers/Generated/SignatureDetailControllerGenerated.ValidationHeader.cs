/*
 * Builds, on demand, part of the signature detail page's view-element tree. It covers a span bound
 * to the signature representative, two rows of the fds RFS table, and a panel whose header row
 * holds a validation label, a read-only date box and a cell for two revalidate buttons. Each
 * Initialize method creates its element only while its backing field is null, sets Controller, Id
 * and ParentElement, then runs its children's initializers and adds them in order. ParentElement
 * is read when a child is created, so parents must be initialized first. A child built before its
 * parent would keep a null ParentElement, and the null guard stops it from being rebuilt.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;



namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated {
    /// <summary>
    /// Generated class for Controller SignatureDetailController
    /// </summary>
    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
        
    {
        /// <summary>
        /// Creates the representative-value span once, as a child of the tenth cell in the fifth
        /// row of the RFS table. Later calls do nothing because the null guard skips the body.
        /// </summary>
        public virtual void InitializeResumeRepresentativeValueElement()
		{
		 if (_spnResumeRepresentativeValue == null)
            {
			 _spnResumeRepresentativeValue = new MVCViewSpan(null);
			 _spnResumeRepresentativeValue.Controller = this;
			 _spnResumeRepresentativeValue.Id = "spnResumeRepresentativeValue";
			 // ValueNode is a lambda, so it reads Model.SignatureRepresentative each time it is
			 // invoked. Text below instead takes the node's state at this moment, and a node
			 // without a value leaves Text null.
			 _spnResumeRepresentativeValue.ValueNode = () => Model.SignatureRepresentative;
			 _spnResumeRepresentativeValue.ParentElement = _fdsRFSTblRFSTTrRFSR5TdRFSC10;
			 _spnResumeRepresentativeValue.Text = Model.SignatureRepresentative.HasValue ? Model.SignatureRepresentative : null;

			 // Add metadata to span for sentences
			 if (_spnResumeRepresentativeValue.Text is StringFormatValueWrapper)
			 {
				// The list gets one entry per value in the format wrapper, in order. For two
				// values where only the first holds "A", it becomes [{ConstantText: "",
				// Expression: "A"}, {ConstantText: "", Expression: ""}].
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper text = _spnResumeRepresentativeValue.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in text.Values)
				{
					sentenceValues.Add(new
					{
						ConstantText = string.Empty,
						Expression = value.HasValue ? value.Value : string.Empty
					});
				}

				// The list reaches the page as JSON in the data-sentencevalues attribute. When
				// Text is not a StringFormatValueWrapper, this attribute is never set.
				_spnResumeRepresentativeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			 }

			 // Only an enabled node is linked back to the element, and its NodeId name equals this
			 // span's Id.
			 if (Model.SignatureRepresentative != null && Model.SignatureRepresentative.IsEnabled)
			 {
			  MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SignatureRepresentative);
			  nodeId.Name = "spnResumeRepresentativeValue";
			  Model.SignatureRepresentative.NodeId = nodeId;
			 }
			}
			}

        /// <summary>
        /// Builds a single-cell row of the RFS table. The Cells collection must exist before the
        /// Add, and the Add reads the field that the child initializer has just set.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSRSPR1Element()
		{
		 if (_fdsRFSTblRFSTTrRFSRSPR1 == null)
            {
			 _fdsRFSTblRFSTTrRFSRSPR1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsRFS_tblRFST_trRFSRSPR1", ParentElement = _fdsRFSTblRFST};
			 _fdsRFSTblRFSTTrRFSRSPR1.Cells = new MVCViewTableCellCollection();
			 InitializeRFSRFSTRFSRSPR1RFSCSP1Element();
			 _fdsRFSTblRFSTTrRFSRSPR1.Cells.Add(_fdsRFSTblRFSTTrRFSRSPR1TdRFSCSP1);
			}
			}

        public virtual void InitializeRFSRFSTRFSRSPR1RFSCSP1Element()
		{
		 if (_fdsRFSTblRFSTTrRFSRSPR1TdRFSCSP1 == null)
            {
			 _fdsRFSTblRFSTTrRFSRSPR1TdRFSCSP1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsRFS_tblRFST_trRFSRSPR1_tdRFSCSP1", ParentElement = _fdsRFSTblRFSTTrRFSRSPR1};
			 // The cell spans two columns, wrapped as an IntValueWrapper.
			 _fdsRFSTblRFSTTrRFSRSPR1TdRFSCSP1.ColumnSpan = new IntValueWrapper(2);
			}
			}

        /// <summary>
        /// Builds the sixth row of the RFS table, which again holds one two-column cell.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR6Element()
		{
		 if (_fdsRFSTblRFSTTrRFSR6 == null)
            {
			 _fdsRFSTblRFSTTrRFSR6 = new MVCViewTableRow(null) { Controller = this, Id = "fdsRFS_tblRFST_trRFSR6", ParentElement = _fdsRFSTblRFST};
			 _fdsRFSTblRFSTTrRFSR6.Cells = new MVCViewTableCellCollection();
			 InitializeRFSRFSTRFSR6RFSC11Element();
			 _fdsRFSTblRFSTTrRFSR6.Cells.Add(_fdsRFSTblRFSTTrRFSR6TdRFSC11);
			}
			}

        /// <summary>
        /// The cell's only child is the panel div, so creating this cell builds the whole panel
        /// subtree beneath it.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR6RFSC11Element()
		{
		 if (_fdsRFSTblRFSTTrRFSR6TdRFSC11 == null)
            {
			 _fdsRFSTblRFSTTrRFSR6TdRFSC11 = new MVCViewTableCell(null) { Controller = this, Id = "fdsRFS_tblRFST_trRFSR6_tdRFSC11", ParentElement = _fdsRFSTblRFSTTrRFSR6};
			 _fdsRFSTblRFSTTrRFSR6TdRFSC11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			 InitializeRVSPanelElement();
			 _fdsRFSTblRFSTTrRFSR6TdRFSC11.ChildElements.Add(_divRVSPanel);
			 _fdsRFSTblRFSTTrRFSR6TdRFSC11.ColumnSpan = new IntValueWrapper(2);
			}
			}

        /// <summary>
        /// The panel gets two children, header first and content second. The order of the Add calls
        /// sets their order in ChildElements.
        /// </summary>
        public virtual void InitializeRVSPanelElement()
		{
		 if (_divRVSPanel == null)
            {
			 _divRVSPanel = new MVCViewDiv(null) { Controller = this, Id = "divRVSPanel", CssClass = "Panel", ParentElement = _fdsRFSTblRFSTTrRFSR6TdRFSC11};
			 _divRVSPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			 InitializeRVSPanelHeaderElement();
			 _divRVSPanel.ChildElements.Add(_divRVSPanelHeader);
			 InitializeRVSPanelContentElement();
			 _divRVSPanel.ChildElements.Add(_divRVSPanelContent);
			}
			}

        public virtual void InitializeRVSPanelHeaderElement()
		{
		 if (_divRVSPanelHeader == null)
            {
			 _divRVSPanelHeader = new MVCViewDiv(null) { Controller = this, Id = "divRVSPanelHeader", CssClass = "PanelHeader", ParentElement = _divRVSPanel};
			 _divRVSPanelHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			 InitializeRVSPanelHeaderRVSPHTElement();
			 _divRVSPanelHeader.ChildElements.Add(_divRVSPanelHeaderTblRVSPHT);
			}
			}

        /// <summary>
        /// The header table reuses the PanelHeader CSS class of its parent div and holds a single
        /// row.
        /// </summary>
        public virtual void InitializeRVSPanelHeaderRVSPHTElement()
		{
		 if (_divRVSPanelHeaderTblRVSPHT == null)
            {
			 _divRVSPanelHeaderTblRVSPHT = new MVCViewTable(null) { Controller = this, Id = "divRVSPanelHeader_tblRVSPHT", CssClass = "PanelHeader", ParentElement = _divRVSPanelHeader};
			 _divRVSPanelHeaderTblRVSPHT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			 InitializeRVSPanelHeaderRVSPHTRVSPHTR1Element();
			 _divRVSPanelHeaderTblRVSPHT.ChildElements.Add(_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1);
			}
			}

        /// <summary>
        /// Builds a row with two cells: the text cell is added first and the button cell second.
        /// </summary>
        public virtual void InitializeRVSPanelHeaderRVSPHTRVSPHTR1Element()
		{
		 if (_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1 == null)
            {
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1 = new MVCViewTableRow(null) { Controller = this, Id = "divRVSPanelHeader_tblRVSPHT_trRVSPHTR1", ParentElement = _divRVSPanelHeaderTblRVSPHT};
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1.Cells = new MVCViewTableCellCollection();
			 InitializeRVSPanelHeaderRVSPHTRVSPHTR1RVSPHTC1Element();
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1.Cells.Add(_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1);
			 InitializeRVSPanelHeaderRVSPHTRVSPHTR1RVSPHTC2Element();
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1.Cells.Add(_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2);
			}
			}

        /// <summary>
        /// Builds the header text cell, which holds the validation header label followed by the
        /// validation date box.
        /// </summary>
        public virtual void InitializeRVSPanelHeaderRVSPHTRVSPHTR1RVSPHTC1Element()
		{
		 if (_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1 == null)
            {
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1 = new MVCViewTableCell(null) { Controller = this, Id = "divRVSPanelHeader_tblRVSPHT_trRVSPHTR1_tdRVSPHTC1", CssClass = "PanelHeaderText", ParentElement = _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1};
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			 InitializeRVSPanelHeaderRVSPHTRVSPHTR1RVSPHTC1ValidationHeaderTextElement();
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1.ChildElements.Add(_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText);
			 InitializeValidationHeaderDateElement();
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1.ChildElements.Add(_dtmbValidationHeaderDate);
			}
			}

        /// <summary>
        /// Follows the same steps as the representative span. It binds the label to
        /// Model.ValidationHeader, adds sentence metadata for formatted text, and sets a NodeId on
        /// an enabled node, named with the label's full Id.
        /// </summary>
        public virtual void InitializeRVSPanelHeaderRVSPHTRVSPHTR1RVSPHTC1ValidationHeaderTextElement()
		{
		 if (_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText == null)
            {
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText = new MVCViewLabel(null) { Controller = this, Id = "divRVSPanelHeader_tblRVSPHT_trRVSPHTR1_tdRVSPHTC1_lblValidationHeaderText", ValueNode = () => Model.ValidationHeader, ParentElement = _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1};
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText.Text = Model.ValidationHeader.HasValue ? Model.ValidationHeader : null;

			 // Add metadata to span for sentences
			 if (_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText.Text is StringFormatValueWrapper)
			 {
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper text = _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in text.Values)
				{
					sentenceValues.Add(new
					{
						ConstantText = string.Empty,
						Expression = value.HasValue ? value.Value : string.Empty
					});
				}

				_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			 }

			 if (Model.ValidationHeader != null && Model.ValidationHeader.IsEnabled)
			 {
			  MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ValidationHeader);
			  nodeId.Name = "divRVSPanelHeader_tblRVSPHT_trRVSPHTR1_tdRVSPHTC1_lblValidationHeaderText";
			  Model.ValidationHeader.NodeId = nodeId;
			 }
			}
			}

        /// <summary>
        /// Builds a date box showing Model.ValidationDate. Unlike the other elements here, it is
        /// constructed with a string key rather than null, and it starts disabled.
        /// </summary>
        public virtual void InitializeValidationHeaderDateElement()
		{
		 if (_dtmbValidationHeaderDate == null)
            {
			 // A single empty wrapper instance is shared by both HelpText and Title.
			 StringValueWrapper emptyTooltip = new StringValueWrapper("");
			 _dtmbValidationHeaderDate = new MVCViewDateTimeBox("CommonLibrary.Signaturedetail.SignatureDetail.dtmbValidationHeaderDate") { Controller = this, Id = "dtmbValidationHeaderDate", Name = "dtmbValidationHeaderDate", ValueNode = () => Model.ValidationDate, IsEnabled = false, ParentElement = _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1, HelpText = emptyTooltip, Title = emptyTooltip, Value = Model.ValidationDate};
			 // The working-hours flag is computed once, at creation, by calling
			 // ValidateWorkingHours with this box and the "Model_ValidationDate" key, then held in
			 // a BooleanValueWrapper.
			 _dtmbValidationHeaderDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbValidationHeaderDate, "Model_ValidationDate"));
			 
			 if (Model.ValidationDate != null && Model.ValidationDate.IsEnabled)
			 {
			  MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ValidationDate);
			  // The node name is the box Id with "_txt" appended, not the Id itself.
			  nodeId.Name = "dtmbValidationHeaderDate_txt";
			  Model.ValidationDate.NodeId = nodeId;
			 }
			}
			}

        /// <summary>
        /// Builds the button cell. The revalidate button is added first, then the other-validation
        /// revalidate button, each after its own initializer has run.
        /// </summary>
        public virtual void InitializeRVSPanelHeaderRVSPHTRVSPHTR1RVSPHTC2Element()
		{
		 if (_divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2 == null)
            {
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2 = new MVCViewTableCell(null) { Controller = this, Id = "divRVSPanelHeader_tblRVSPHT_trRVSPHTR1_tdRVSPHTC2", CssClass = "PanelHeaderButton", ParentElement = _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1};
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			 InitializeResumeRevalidateElement();
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2.ChildElements.Add(_btnResumeRevalidate);
			 InitializeOtherValidationResumeRevalidateElement();
			 _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2.ChildElements.Add(_btnOtherValidationResumeRevalidate);
			}
			}
    }
}
