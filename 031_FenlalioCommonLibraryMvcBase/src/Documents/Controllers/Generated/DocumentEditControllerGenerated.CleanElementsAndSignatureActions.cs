/*
 * Serves the document edit screen: it releases element references, fills model defaults and
 * attribute nodes, creates the model, and exposes five form-posting actions. Every action takes
 * the same path: make sure a model exists, copy the posted form into the model's value nodes,
 * check credits, run the before meta-action, call an overridable "Internal" method, run the after
 * meta-action, and charge credits only if the action succeeded. When a credit or before-action
 * check fails, non-Ajax requests get the edit view re-rendered and Ajax requests get an empty
 * result. The model and the element fields are the state these methods share, and
 * InitializeElements is always called before View renders the model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	using System;
	using System.Resources;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;

    using Microsoft.JScript;

    using Newtonsoft.Json;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Documents;

    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
   
    
    
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel> {
		
		#region Element cleanup
		
		/// <summary>
		/// Sets every element reference of the edit form to null. This covers the main form,
		/// toolbars, field sets, signature area, progress bar, access settings and both timestamp
		/// balance dialogs. Code that reads these fields after this call sees null until they are
		/// assigned again.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			
			_frmMainFormTblMainTable = null;
			
			_trMTR1 = null;
			
			_tdMTC1 = null;
			
			_tdMTC1TbToolBar = null;
			
			_btnDeleteDocument = null;
			
			_tdMTC1TbToolBarBtnDownloadDocument = null;
			
			_btnSaveDocument = null;
			
			_tdMTC1TbToolBarBtnClosePopUp = null;
			
			_tdMTC1TbToolBarLnkBack = null;
			
			_frmMainFormTblMainTableTrMTR2 = null;
			
			_frmMainFormTblMainTableTrMTR2TdMTC2 = null;
			
			_spnDocumentEditP2Gen = null;
			
			_frmMainFormTblMainTableTrMTR3 = null;
			
			_tdMTC3 = null;
			
			_tblContentTable = null;
			
			_trCTR1 = null;
			
			_tdCTC1 = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSet = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 = null;
			
			_lblFileIDLabel = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 = null;
			
			_txtFileID = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 = null;
			
			_lblKeyLocationLabel = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 = null;
			
			_txtKeyLocation = null;
			
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSet = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1 = null;
			
			_lblDocClassifLookupLabel = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2 = null;
			
			_lkpDocClassifLookup = null;
			
			_hdnDocClassifLookupHidden = null;
			
			_txtDocClassifLookupText = null;
			
			_btnDocClassifLookupButton = null;
			
			// This field is named without the leading underscore the others use, so search for it
			// by this exact name.
			spnDocClassifSpan = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1 = null;
			
			_lblDescriptionLabel = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2 = null;
			
			_txtDescription = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1 = null;
			
			_lblTypeLabel = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2 = null;
			
			_txtType = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1 = null;
			
			_lblNameLabel = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2 = null;
			
			_txtName = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1 = null;
			
			_lblSizeLabel = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2 = null;
			
			_txtSize = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1 = null;
			
			_lblStatusLabel = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2 = null;
			
			_txtStatus = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1 = null;
			
			_lblUploadedByLabel = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2 = null;
			
			_txtUploadedBy = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell3 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7 = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1 = null;
			
			_lblUploadDateLabel = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2 = null;
			
			_dtmbUploadDate = null;
			
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell3 = null;
			
			_tdCTC1FdsDocumentSignatureFieldSet = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0 = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1 = null;
			
			// From here to the applet field, the entries are the signature block: status images
			// and labels, certificate selection, progress bars, sign and remove buttons, and the
			// hidden fields that carry signature input and output.
			_divDocumentSignatureMax = null;
			
			_tblDST = null;
			
			_trDSTRNS = null;
			
			_tdDSTCNS = null;
			
			_imgImageIsSigned = null;
			
			_tdDSTCNSLitSpacer1 = null;
			
			_lblImageIsSignedText = null;
			
			_trDSTRES = null;
			
			_tdDSTCES = null;
			
			_imgHasEmbeded = null;
			
			_tdDSTCESLitSpacer2 = null;
			
			_lblHasEmbededText = null;
			
			_trSelectCertificateRow = null;
			
			_tdSCC = null;
			
			_tdSCCFdsSCCSWFieldSet = null;
			
			_tdSCCFdsSCCSWFieldSetTblSCCSWTable = null;
			
			_tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0 = null;
			
			_tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1 = null;
			
			_divSCCSWD = null;
			
			_sigSelectCertificate = null;
			
			_trProgressBarRow = null;
			
			_tdPBC = null;
			
			_tdPBCFdsProgressBarFieldSet = null;
			
			_tdPBCFdsProgressBarFieldSetTblProgressBarTable = null;
			
			_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0 = null;
			
			_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell1 = null;
			
			_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2 = null;
			
			_tblPBT = null;
			
			_tblPBTTrPBTR1 = null;
			
			_tblPBTTrPBTR1TdPBTC1 = null;
			
			_spnTotalGen = null;
			
			_spnBigProgressText = null;
			
			_tblPBTTrPBTR2 = null;
			
			_tblPBTTrPBTR2TdPBTC2 = null;
			
			_divBigProgress = null;
			
			_tblPBTTrPBTR3 = null;
			
			_tdPBC3 = null;
			
			_tblPBTTrPBTR4 = null;
			
			_tblPBTTrPBTR4TdPBTC4 = null;
			
			_divSmallProgress = null;
			
			_tblPBTTrPBTR5 = null;
			
			_tblPBTTrPBTR5TdPBTC5 = null;
			
			_btnProgressCancel = null;
			
			_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell3 = null;
			
			_tblDSTTrSBR = null;
			
			_tblDSTTrSBRTdSBC = null;
			
			_tblDSTTrSBRTdSBCDivSB = null;
			
			_btnRemoveSignature = null;
			
			_btnSignDocument = null;
			
			_tblDSTTrSGR = null;
			
			_tblDSTTrSGRTdSGC = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1 = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1 = null;
			
			_divSignature = null;
			
			_hdnAppletInitData = null;
			
			_hdnSignatureDate = null;
			
			_hdnSignatureInput = null;
			
			_hdnSignatureOutput = null;
			
			_hdnFileNameToSign = null;
			
			_hdnUploadButton = null;
			
			_hdnSignatureChain = null;
			
			_hdnGetPDFHashButton = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2 = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell1 = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell2 = null;
			
			_suappsignAndUploadApplet = null;
			
			_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell3 = null;
			
			_tdCTC1FdsDocumentUsageFieldSet = null;
			
			_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable = null;
			
			_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0 = null;
			
			_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1 = null;
			
			_divDocumentUsageMax = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSet = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0 = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1 = null;
			
			_divDivLabelAllUsersHaveAccess = null;
			
			_lblLabelAllUsersHaveAccess = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1 = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1 = null;
			
			_divDivRadioAllUsersHaveAccess = null;
			
			_rdbgRadioAllUsersHaveAccess = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2 = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1 = null;
			
			_divDivUsersAccessString = null;
			
			_lblLabelUsersAccessString = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3 = null;
			
			_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1 = null;
			
			_divDivAddOrEdit = null;
			
			_lnkLinkAddOrEdit = null;
			
			_frmMainFormTblMainTableTrMTR4 = null;
			
			_frmMainFormTblMainTableTrMTR4TdMTC4 = null;
			
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder = null;
			
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument = null;
			
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument = null;
			
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument = null;
			
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp = null;
			
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack = null;
			
			// Two separate dialog trees follow, one for the timestamp balance message and one for
			// its error message; each is nulled down to its content span.
			_mdboxTimestampBalanceDialog = null;
			
			_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable = null;
			
			_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1 = null;
			
			_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 = null;
			
			_spnTimestampBalanceDialogContent = null;
			
			_btnTimestampBalanceDialogConfirm = null;
			
			_mdboxTimestampBalanceErrorDialog = null;
			
			_mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable = null;
			
			_mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1 = null;
			
			_mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 = null;
			
			_spnTimestampBalanceErrorDialogContent = null;
		}
		
		#endregion Element cleanup
		#region Model Default Values
		
		/// <summary>
		/// Only an absent value is filled. A CheckTimestampBalance value already present, such as
		/// one bound from the form, is kept unchanged.
		/// </summary>
		protected override void SetModelDefaultValues()
		{			
			// Set default value for node CheckTimestampBalance
			if(!Model.CheckTimestampBalance.HasValue)
			{
				// The value is set through the node's Value property rather than by replacing the
				// node, so the node object itself stays the same.
				Model.CheckTimestampBalance.Value = false;
			}
		}
		
		#endregion Model Default Values
		#region Model Attribute/Data Initializer
		
		/// <summary>
		/// Each call puts new, empty NodeBase collections into both classification entry nodes,
		/// replacing whatever they held before. InitializeChildNodes is called on the instance just
		/// assigned, so the assignment has to come first.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Creating instance for node DocClassificationEntries.
			Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
			// Initializing child nodes for node DocClassificationEntries
			Model.DocClassificationEntries.Value.InitializeChildNodes();
			// Creating instance for node FilteredDocClassificationEntries.
			Model.FilteredDocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
			// Initializing child nodes for node FilteredDocClassificationEntries
			Model.FilteredDocClassificationEntries.Value.InitializeChildNodes();
		}
		
		#endregion Model Attribute/Data Initializer
		#region Actions
		#region CheckTimestampBalance
		
		/// <summary>
		/// $Action CheckTimestampBalance
		///		$ReturnType View
		/// $EndAction
		/// </summary>
		public ActionResult CheckTimestampBalance(FormCollection frmData)
		{
			// A model is built here only when storage is off and none is present. With storage on,
			// a null model is left as it is, so the later steps work on whatever model storage
			// supplied.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Posted values reach the model before any check runs. Even a refused action therefore
			// shows the user's input when the view is re-rendered.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			// EmptyResult remains the answer for an Ajax request that fails either check, because
			// only non-Ajax requests get a view assigned in those branches.
			ActionResult actionResult = new EmptyResult();
			// The key checked is "DocumentEdit." plus the action name, while the charge below uses
			// ScreenCode + ".DocumentEdit.CheckTimestampBalance". For example, with ScreenCode "X"
			// the check uses "DocumentEdit.CheckTimestampBalance" and the charge uses
			// "X.DocumentEdit.CheckTimestampBalance".
			if (HasCreditsToPerformAction("DocumentEdit.CheckTimestampBalance"))
			{
				// A false result from the before meta-action skips the Internal method, the after
				// meta-action and the charge.
				if (ExecuteBeforeActionMetaAction("CheckTimestampBalance"))
				{
					actionResult = CheckTimestampBalanceInternal(frmData);
					// The after meta-action runs once the Internal method returns, whatever the
					// outcome, and before success is tested. Work it does can therefore affect
					// IsActionSuccesful.
					ExecuteAfterActionMetaAction("CheckTimestampBalance");
					if (IsActionSuccesful())
					{
						// Credits are charged only on success, so a failed action costs nothing
						// even though it ran in full.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.CheckTimestampBalance", "DocumentEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CheckTimestampBalance");

					if (!Request.IsAjaxRequest())
					{
						// Elements are set up again before rendering, because the view is built
						// from them and the Internal method never ran on this path.
						InitializeElements();
						actionResult = View(ViewName, Model);		
					}		
				}
			}
			else
			{
				// The insufficient-credits message is added for both Ajax and non-Ajax requests.
				// Only the non-Ajax request also gets the view back.
				AddCreditsInsufficientMessage();	

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);		
				}		
			}
			// The result is a view, an EmptyResult, or whatever the Internal method returned.
			return actionResult;
		}
		
		/// <summary>
		/// $TheActionItself
		/// $EndActionItself
		/// </summary>
		protected virtual ActionResult CheckTimestampBalanceInternal(FormCollection frmData)
		{
			// The default work is only a re-render of the edit view with the current model. A
			// derived controller overrides this method to do the actual timestamp balance check,
			// while the wrapper above still handles the credit and meta-action steps.
			InitializeElements();
			return View(ViewName, Model);		
		}
		
		#endregion CheckTimestampBalance
		#region GetDocumentHash
		
		/// <summary>
		/// $Action GetDocumentHash
		///		$ReturnType JsonResult
		/// $EndAction
		/// </summary>
		public ActionResult GetDocumentHash(FormCollection frmData)
		{
			// GetDocumentHash takes the same path as CheckTimestampBalance; only the action name
			// in the credit key, meta-action name and charge key differs.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult actionResult = new EmptyResult();
			// The credit key checked here is "DocumentEdit.GetDocumentHash".
			if (HasCreditsToPerformAction("DocumentEdit.GetDocumentHash"))
			{
				if (ExecuteBeforeActionMetaAction("GetDocumentHash"))
				{
					// The returned result is whatever the Internal method (or its override) gives.
					// The default one renders the edit view.
					actionResult = GetDocumentHashInternal(frmData);
					ExecuteAfterActionMetaAction("GetDocumentHash");
					if (IsActionSuccesful())
					{
						// The charge uses the ScreenCode-prefixed key for this action and runs
						// only after IsActionSuccesful returns true.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.GetDocumentHash", "DocumentEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("GetDocumentHash");

					if (!Request.IsAjaxRequest())
					{
						// Without this call the re-rendered view would be built on element fields
						// that may be null after CleanElements.
						InitializeElements();
						actionResult = View(ViewName, Model);		
					}		
				}
			}
			else
			{
				// When credits are short, no meta-action runs and the Internal method is not
				// called.
				AddCreditsInsufficientMessage();	

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);		
				}		
			}
			// An Ajax request refused for credits or by the before meta-action comes back as an
			// empty result.
			return actionResult;
		}
		
		/// <summary>
		/// $TheActionItself
		/// $EndActionItself
		/// </summary>
		protected virtual ActionResult GetDocumentHashInternal(FormCollection frmData)
		{
			// The default implementation does no hashing and only re-renders the view. Derived
			// controllers override it to do the real work.
			InitializeElements();
			return View(ViewName, Model);		
		}
		
		#endregion GetDocumentHash
		#region UploadSignature
		
		/// <summary>
		/// $Action UploadSignature
		///		$ReturnType View
		/// $EndAction
		/// </summary>
		public ActionResult UploadSignature(FormCollection frmData)
		{
			// UploadSignature uses the same model guard as the other actions: a new model is
			// created only when storage is disabled and none exists.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// The posted signature data enters the model here, before the credit check.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult actionResult = new EmptyResult();
			// Credits are checked under "DocumentEdit.UploadSignature". A false result takes the
			// insufficient-credits branch below.
			if (HasCreditsToPerformAction("DocumentEdit.UploadSignature"))
			{
				if (ExecuteBeforeActionMetaAction("UploadSignature"))
				{
					// Overrides of UploadSignatureInternal run only after the credit check and the
					// before meta-action have both passed.
					actionResult = UploadSignatureInternal(frmData);
					// The after meta-action runs before the success test, so it sees the model as
					// the Internal method left it.
					ExecuteAfterActionMetaAction("UploadSignature");
					if (IsActionSuccesful())
					{
						// The upload is charged under the ScreenCode-prefixed key only when
						// IsActionSuccesful reports success.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.UploadSignature", "DocumentEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("UploadSignature");

					if (!Request.IsAjaxRequest())
					{
						// Elements are initialized before View so the re-rendered page has them.
						InitializeElements();
						actionResult = View(ViewName, Model);		
					}		
				}
			}
			else
			{
				// The message is recorded even for Ajax callers, who otherwise receive only an
				// empty result.
				AddCreditsInsufficientMessage();	

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);		
				}		
			}
			return actionResult;
		}
		
		/// <summary>
		/// $TheActionItself
		/// $EndActionItself
		/// </summary>
		protected virtual ActionResult UploadSignatureInternal(FormCollection frmData)
		{
			// The default implementation renders the edit view with the model as updated from the
			// form.
			InitializeElements();
			return View(ViewName, Model);		
		}
		
		#endregion UploadSignature
		#region GetPDFHash
		
		/// <summary>
		/// $Action GetPDFHash
		///		$ReturnType JsonResult
		/// $EndAction
		/// </summary>
		public ActionResult GetPDFHash(FormCollection frmData)
		{
			// GetPDFHash repeats the model guard; with storage enabled no model is created at this
			// point.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Form data is applied first, so the Internal method reads the posted values from the
			// model.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult actionResult = new EmptyResult();
			// The credit key checked is "DocumentEdit.GetPDFHash".
			if (HasCreditsToPerformAction("DocumentEdit.GetPDFHash"))
			{
				if (ExecuteBeforeActionMetaAction("GetPDFHash"))
				{
					// This call is reached only when both the credit check and the before
					// meta-action return true.
					actionResult = GetPDFHashInternal(frmData);
					ExecuteAfterActionMetaAction("GetPDFHash");
					if (IsActionSuccesful())
					{
						// Charging happens only on success and uses the ScreenCode-prefixed key.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.GetPDFHash", "DocumentEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("GetPDFHash");

					if (!Request.IsAjaxRequest())
					{
						// The view needs its elements initialized even though the action itself
						// was refused.
						InitializeElements();
						actionResult = View(ViewName, Model);		
					}		
				}
			}
			else
			{
				// With no credits, neither meta-action runs for GetPDFHash.
				AddCreditsInsufficientMessage();	

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);		
				}		
			}
			// The result is the Internal method's return value, a re-rendered view, or an
			// EmptyResult for a refused Ajax call.
			return actionResult;
		}
		
		/// <summary>
		/// $TheActionItself
		/// $EndActionItself
		/// </summary>
		protected virtual ActionResult GetPDFHashInternal(FormCollection frmData)
		{
			// Unless overridden, this only re-renders the edit view.
			InitializeElements();
			return View(ViewName, Model);		
		}
		
		#endregion GetPDFHash
		#region ChangeAllUsersHaveAccess
		
		/// <summary>
		/// $Action ChangeAllUsersHaveAccess
		///		$ReturnType View
		/// $EndAction
		/// </summary>
		public ActionResult ChangeAllUsersHaveAccess(FormCollection frmData)
		{
			// ChangeAllUsersHaveAccess creates a model only when storage is off and Model is null.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// The posted access choice is copied into the model's value nodes before any check.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult actionResult = new EmptyResult();
			// Credits are checked under "DocumentEdit.ChangeAllUsersHaveAccess".
			if (HasCreditsToPerformAction("DocumentEdit.ChangeAllUsersHaveAccess"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeAllUsersHaveAccess"))
				{
					// The override, if any, sees a model that already holds the posted form
					// values.
					actionResult = ChangeAllUsersHaveAccessInternal(frmData);
					// This step runs after the Internal method and before the success test.
					ExecuteAfterActionMetaAction("ChangeAllUsersHaveAccess");
					if (IsActionSuccesful())
					{
						// The access change is charged under the ScreenCode-prefixed key only when
						// the action succeeded.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.ChangeAllUsersHaveAccess", "DocumentEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeAllUsersHaveAccess");

					if (!Request.IsAjaxRequest())
					{
						// The view is re-rendered with the access settings as posted, because the
						// model was updated earlier.
						InitializeElements();
						actionResult = View(ViewName, Model);		
					}		
				}
			}
			else
			{
				// Ajax callers get this message and an empty result; other callers also get the
				// view.
				AddCreditsInsufficientMessage();	

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);		
				}		
			}
			// The answer is one of three results: the Internal method's, a re-rendered view, or an
			// EmptyResult.
			return actionResult;
		}
		
		/// <summary>
		/// $TheActionItself
		///		$ReturnType View
		/// $EndActionItself
		/// </summary>
		protected virtual ActionResult ChangeAllUsersHaveAccessInternal(FormCollection frmData)
		{
			// The default implementation re-renders the view without changing any access data
			// itself.
			InitializeElements();
			return View(ViewName, Model);		
		}
		
		#endregion ChangeAllUsersHaveAccess
		#endregion Actions
		#region Form editing methods
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		#endregion Form editing methods
		#region Dropdown/lookup query methods
		#endregion Dropdown/lookup query methods
		#region Internal helper methods
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{			
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{			
		}
		#endregion Internal helper methods
			
		/// <summary>
		/// Each model this controller creates starts with the Index init action and the current
		/// perspective value held in _currentPerspective.
		/// </summary>
		protected override DocumentEditModel CreateModel()
		{
			return new DocumentEditModel(DocumentEditInitActionEnum.Index, _currentPerspective);
		}				
	} // public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
} // namespace
