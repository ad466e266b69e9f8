/*
 * Provides the abstract, partial base controller for the message edit screen, typed on
 * MessageEditModel. It fixes the release, area, controller, view and screen-code names, and keeps
 * one protected field per view element of the page tree. Private fields hold per-request edit
 * state, and a few of them are exposed as plain properties. Both element initializers follow one
 * pattern: build the element only while its field is null, keep it in the field, and publish it in
 * ViewData under a fixed key. The breadcrumb label's text is produced by a delegate that calls
 * InitializePerspectivePlaceholderValue, not by a stored string.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
	public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
	{
		#region constants

		/// <summary>
		/// These names are returned unchanged by the AreaName, ControllerName and ViewName
		/// overrides below, so changing a constant changes what those properties report.
		/// </summary>
		private const String AREA_NAME = "Messages";
		private const String CONTROLLER_NAME = "MessageEdit";
		private const String VIEW_NAME = "MessageEdit";

		#endregion
		#region fields

		/// <summary>
		/// Nullable, so a null value can stand apart from every member of the perspective and
		/// init-action enums.
		/// </summary>
		private MessageEditPerspectiveEnum? _currentPerspective;
		private MessageEditInitActionEnum? _currentInitAction;
		#region view elements
		/// <summary>
		/// Each element field stays null until its initializer builds it once;
		/// InitializeMainFormElement shows this for _frmMainForm, which receives
		/// _frmMainFormTblMainTable as its child. The fields are protected so that subclasses of
		/// this abstract partial class can reach the element objects.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
		/// <summary>
		/// The toolbar widget is typed on ToolBarEnum, the same enum whose nullable value
		/// GetToolBarSelectedItem returns.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum>  _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
		protected MVCViewButton _btnSaveDraft;
		protected MVCViewButton _btnSend;
		protected MVCViewButton _btnSignAndSend;
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
		protected MVCViewFieldSet _fdsMessageDetails;
		protected MVCViewTable _fdsMessageDetailsTblMessageTable;
		protected MVCViewTableRow _trrowFromCompany;
		protected MVCViewTableCell _tdcellFromCompanyLabel;
		protected MVCViewSpan _spnfromCompanyLabel;
		protected MVCViewTableCell _tdcellFromCompanyField;
		protected MVCViewSpan _spnfromCompanyField;
		protected MVCViewTableCell _trrowFromCompanyTdCell3;
		protected MVCViewTableRow _trrowFromUser;
		protected MVCViewTableCell _tdcellFromUserLabel;
		protected MVCViewSpan _spnfromUserLabel;
		protected MVCViewTableCell _tdcellFromUserField;
		protected MVCViewSpan _spnfromUserField;
		protected MVCViewTableCell _trrowFromUserTdCell3;
		protected MVCViewTableRow _fdsMessageDetailsTblMessageTableTrRow3;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow3TdCell1;
		protected MVCViewSpan _spnToGen;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow3TdCell2;
		protected MVCViewRepeater _rptDistributionList;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow3TdCell3;
		protected MVCViewTableRow _fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1;
		protected MVCViewSpan _spnMakeOriginalMessagePublicLabel;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2;
		protected MVCViewCheckBox _chkMakeOriginalMessagePublicCheckbox;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3;
		protected MVCViewTableRow _fdsMessageDetailsTblMessageTableTrRow2;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow2TdCell1;
		protected MVCViewSpan _spnMessageTypeGen;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow2TdCell2;
		protected MVCViewSpan _spnMessageType;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow2TdCell3;
		protected MVCViewTableRow _fdsMessageDetailsTblMessageTableTrRow5;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow5TdCell1;
		protected MVCViewLabel _lblSubjectGen;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow5TdCell2;
		protected MVCViewTextBox _txtMessageSubject;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow5TdCell3;
		protected MVCViewTableRow _fdsMessageDetailsTblMessageTableTrRow4;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow4TdCell1;
		protected MVCViewDiv _fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparator;
		protected MVCViewLiteral _fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacer;
		protected MVCViewBreakline _fdsMessageDetailsTblMessageTableTrRow4TdCell1Brkbr1;
		protected MVCViewTableRow _fdsMessageDetailsTblMessageTableTrRow6;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow6TdCell1;
		protected MVCViewSpan _spnAttachmentsGen;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow6TdCell2;
		protected MVCViewButton _btnCreateDocumentPopup;
		protected MVCViewButton _btnSelectFromCompanyDocsGen;
		protected MVCViewButton _btnDeleteAttachments;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow6TdCell3;
		protected MVCViewTableRow _fdsMessageDetailsTblMessageTableTrRow7;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow7TdCell1;
		protected MVCViewTableCell _fdsMessageDetailsTblMessageTableTrRow7TdCell2;
		protected MVCViewTable _tblAttachmentTable;
		protected MVCViewTableRow _tblAttachmentTableTrTitleRow;
		protected MVCViewTableCell _tblAttachmentTableTrTitleRowTdDocumentDescriptionCell;
		protected MVCViewSpan _spnDocumentGen;
		protected MVCViewTableCell _tblAttachmentTableTrTitleRowTdDocumentNameCell;
		protected MVCViewSpan _spnDocumentNameGen;
		protected MVCViewTableCell _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell;
		protected MVCViewSpan _spnSignatureInfoGen;
		protected MVCViewTableCell _tblAttachmentTableTrTitleRowTdRemoveDocumentCell;
		protected MVCViewRepeater _tblAttachmentTableRptAttachmentRepeater;
		protected MVCViewFieldSet _fdsMessageBodyWrapper;
		protected MVCViewTable _fdsMessageBodyWrapperTblMessageTemplate;
		protected MVCViewTableRow _fdsMessageBodyWrapperTblMessageTemplateTrRow1;
		protected MVCViewTableCell _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell1;
		protected MVCViewSpan _spnMessageTemplateGen;
		protected MVCViewTableCell _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell2;
		protected MVCViewSelect _selSelectMessageTemplate;
		protected MVCViewTableCell _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell3;
		protected MVCViewDiv _fdsMessageBodyWrapperDivMessageBodyArea;
		protected MVCViewRichTextArea _rtxaMessageBody;
		protected MVCViewFieldSet _fdsMessageQuestions;
		protected MVCViewTable _tblTableQuestions;
		protected MVCViewTableRow _trTableQuestionsHeaderRow1;
		protected MVCViewTableCell _tdTableQuestionsRow1Cell1;
		protected MVCViewSpan _spnTableQuestionsRow1TypeSpan;
		protected MVCViewTableCell _tdTableQuestionsRow1Cell2;
		protected MVCViewSpan _spnTableQuestionsRow1DescriptionSpan;
		protected MVCViewBreakline _brkTableQuestionsRow1Cell2Br1;
		protected MVCViewSpan _spnTableQuestionsRow2DescriptionSpan;
		protected MVCViewTableCell _tdTableQuestionsRow1Cell3;
		protected MVCViewTableCell _tdTableQuestionsRow1Cell4;
		protected MVCViewSpan _spnTableQuestionsRow1ReplySpan;
		protected MVCViewTableCell _tdTableQuestionsRow1Cell5;
		protected MVCViewContextMenu _cmTableQuestionsRow1Options;
		protected MVCViewTableCell _tdTableQuestionsRow1Cell6;
		protected MVCViewRepeater _rptTableQuestionsRepeater;
		protected MVCViewTableRow _frmMainFormTblMainTableTrHiddenFieldsRow;
		protected MVCViewTableCell _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell;
		protected MVCViewHidden _hdnFinalizeSignSend;
		protected MVCViewHidden _hdnSignatureInput;
		protected MVCViewHidden _hdnFileNameToSign;
		protected MVCViewHidden _hdnSignatureOutput;
		protected MVCViewHidden _hdnSignAndSendAction;
		protected MVCViewHidden _hdnCallCheckImportFile;
		protected MVCViewHidden _hdnCallImportFile;
		protected MVCViewHidden _hdnImportFileID;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
		/// <summary>
		/// The include's generic arguments pair DocumentUploaderController with
		/// DocumentUploaderModel and name MessageEditModel as the model type of this hosting
		/// screen.
		/// </summary>
		protected MVCViewInclude<Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.DocumentUploaderController, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel, MessageEditModel> _incSigner;
		protected MVCViewTableRow _trMButtons;
		protected MVCViewTableCell _trMButtonsTdCell1;
		/// <summary>
		/// This row holds a second toolbar with its own save draft, send, sign and send, close and
		/// back fields, kept apart from the fields of the first toolbar.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum>  _trMButtonsTdCell1TbToolBarPlaceHolder;
		protected MVCViewButton _trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft;
		protected MVCViewButton _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend;
		protected MVCViewButton _trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend;
		protected MVCViewButton _trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _trMButtonsTdCell1TbToolBarPlaceHolderLnkBack;
		protected MVCViewModalDialog _mdboxTimestampBalanceDialog;
		protected MVCViewTable _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable;
		protected MVCViewTableRow _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1;
		protected MVCViewTableCell _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1;
		protected MVCViewSpan _spnTimestampBalanceDialogContent;
		protected MVCViewButton _btnTimestampBalanceDialogConfirm;
		protected MVCViewModalDialog _mdboxTimestampBalanceErrorDialog;
		protected MVCViewTable _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable;
		protected MVCViewTableRow _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1;
		protected MVCViewTableCell _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1;
		protected MVCViewSpan _spnTimestampBalanceErrorDialogContent;
		protected MVCViewModalDialog _mdboxImportWarningDialog;
		protected MVCViewTable _mdboxImportWarningDialogTblmodalContentTable;
		protected MVCViewTableRow _mdboxImportWarningDialogTblmodalContentTableTrrow1;
		protected MVCViewTableCell _mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1;
		protected MVCViewDiv _mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;
		protected MVCViewTableRow _mdboxImportWarningDialogTblmodalContentTableTrrow2;
		protected MVCViewTableCell _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1;
		protected MVCViewSpan _spnImportWarningMessage;
		protected MVCViewBreakline _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1Brkbrkline;
		protected MVCViewSpan _spnImportWarningCont;
		protected MVCViewButton _btnImportWarningCancelDialogModal;
		protected MVCViewButton _btnImportWarningConfirmDialogModal;
		#endregion
		/// <summary>
		/// Per-request values; RemoveQuestionId, DownloadFileDocumentId, RemoveFileDocumentId and
		/// ImportQuestionsPopupModelKey expose four of them through plain get and set properties.
		/// </summary>
		private long? _removeQuestionId;
		private long? _editId;
		private Guid? _editUniqueIdentifier;
		private String _editPrevModelKey;
		private String _editModelKeyChildNodeIdToGetPPI;
		private String _editPrevCtxLbl;
		private String _editPrevCtxUrl;
		private Boolean? _editCreateContractNoticePublicMessage;
		private String _editOpportunityDossierUniqueIdentifier;
		private String _editBuyerDossierUniqueIdentifier;
		private long? _replyId;
		private long? _downloadFileDocumentId;
		private long? _removeFileDocumentId;
		private String _importQuestionsPopupModelKey;
		/// <summary>
		/// Stays null until BreadCrumbAvailabledScreenCodes first creates it.
		/// </summary>
		private List<string> availableScreenCodes;

		#endregion
		#region toolbar

		/// <summary>
		/// The default returns null, so the toolbar has no selected item unless a subclass
		/// overrides this virtual method.
		/// </summary>
		protected virtual MessageEditControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}

		#endregion

		#region Private methods
		#region controller & navigation

		/// <summary>
		/// Returns the fixed text "CommonLibrary", which is also the first segment of ScreenCode
		/// and of the breadcrumb label key.
		/// </summary>
		public override string ReleaseName { get { return "CommonLibrary";} }
		public override string AreaName { get { return AREA_NAME; } }
		public override String ControllerName { get { return CONTROLLER_NAME; } }
		public override String ViewName { get { return VIEW_NAME; } }
		
		/// <summary>
		/// The screen code is the release, area and controller names joined by dots, and it is the
		/// same prefix the breadcrumb label key starts with.
		/// </summary>
		public override String ScreenCode { get { return "CommonLibrary.Messages.MessageEdit"; } }
		/// <summary>
		/// A plain pass-through to _removeQuestionId with no checks, so a null value can be read or
		/// written.
		/// </summary>
		public long? RemoveQuestionId { get { return _removeQuestionId; } set { _removeQuestionId = value; } }
		#endregion

		#region Not Generated


		#endregion

		#endregion

		#region Public methods


		#region controller & navigation

		public long? DownloadFileDocumentId { get { return _downloadFileDocumentId; } set { _downloadFileDocumentId = value; } }

		public long? RemoveFileDocumentId { get { return _removeFileDocumentId; } set { _removeFileDocumentId = value; } }

		public String ImportQuestionsPopupModelKey { get { return _importQuestionsPopupModelKey; } set { _importQuestionsPopupModelKey = value; } }

		#endregion
		#endregion


		#region bread crumb

		/// <summary>
		/// The null check makes this idempotent: only the first call builds the breadcrumb, and
		/// later calls keep the first label even if Model.CurrentPerspective has changed since.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if(_breadcrumb == null)
			{
				// _list is created empty here so that the label can be added to it below.
				_breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
				{
					// The resource key embeds the perspective. For example, a perspective value of
					// Edit gives "CommonLibrary.Messages.MessageEdit.Edit_Title". A null
					// perspective adds nothing to the concatenation, which gives
					// "CommonLibrary.Messages.MessageEdit._Title".
					var label = new MVCViewLabel("CommonLibrary.Messages.MessageEdit." + this.Model.CurrentPerspective +"_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
					// The text is not computed here. The lambda calls
					// InitializePerspectivePlaceholderValue with "Title" and the label itself, and
					// takes .Value each time the wrapper runs it.
					label.Text = new DelegateValueWrapper<string>(() => this.InitializePerspectivePlaceholderValue("Title", label).Value);
					_breadcrumb._list.Add(label);
				}
				// The view reads the breadcrumb from ViewData under this key, so the key must
				// match the one the view uses.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		/// <summary>
		/// The list is created on the first call, and every later call returns that same instance.
		/// Items a caller adds therefore stay visible to all later callers in this controller. Left
		/// alone, the list is empty.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// This controller overrides the base hook to return true with no conditions; the base
		/// class decides what the result controls.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}

		#endregion
		#region main form

		/// <summary>
		/// Virtual, and guarded by a null check, so repeated calls within one controller instance
		/// reuse the same form.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null) {Controller = this, Id = "frmMainForm" };
				// The child collection must exist before the Add below, which puts the main table
				// into it.
				_frmMainForm.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
				// This call must come before the Add on the next line, because it is what sets
				// _frmMainFormTblMainTable. If the order is swapped, the form receives whatever
				// that field held before the call.
				this.InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				// The form is published under the same key as its Id, "frmMainForm", for the view
				// to read.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		#endregion

		#region initialize view elements
		#endregion
	}
}
