using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Reflection;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Common
{
    /// <summary>
    /// Contains a registry of the available business event bindings.
    /// </summary>
    public static class EventSettings
    {
        #region Class EventSettings

        /// <summary>
        ///     Constant for the event name to associate a certificate to an user.
        /// </summary>
        public const string AssociateCertificateEventName = "Community.Users.CreateUserAccess.AssociateCertificate";

        /// <summary>
        ///     Constant for the event name to persist a document list.
        /// </summary>
        public const string PersistDocumentListEventName = "CommonLibrary.Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransaction";

        /// <summary>
        ///     Constant for the event name to sign a document.
        /// </summary>
        public const string SignDocumentEventName = "CommonLibrary.Documents.SignDocument";

        /// <summary>
        ///     Constant for the event name to sign a document with not qualified status.
        /// </summary>
        public const string SignDocumentNotQualifiedEventName = "CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransaction";

        /// <summary>
        ///     Constant for the event name to sign a pdf document file.
        /// </summary>
        public const string SignPDFDocumentEventName = "CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransaction";

        /// <summary>
        ///     Constant for the event name to display a receipt.
        /// </summary>
        public const string ReceiptDisplayEventName = "BusinessLine.Tendering.InitReceiptDisplayModel.AccessReceipt";

        /// <summary>
        ///     Constant for the event name to remove a document signature.
        /// </summary>
        public const string RemoveSignatureEventName = "CommonLibrary.Documents.CUDDocument.RemoveSignature";

        /// <summary>
        ///     Constant for the event name to access a signature.
        /// </summary>
        public const string AccessSignatureEventName = "Common.CommonLibrary.Signaturedetail.SignatureDetail";

        /// <summary>
        ///     Constant for the event name to validate a signature.
        /// </summary>
        public const string ValidateSignatureEventName = "Common.CommonLibrary.Signaturedetail.SignatureDetail.ValidateSignature";

        /// <summary>
        ///     Constant for the event name to validate a certificate.
        /// </summary>
        public const string ValidateCertificateEventName = "Common.CommonLibrary.Signaturedetail.SignatureDetail.ValidateCertificate";

        /// <summary>
        ///     Constant for the event name to external timestamp rfc3161.
        /// </summary>
        public const string ExternalTimestampEventName = "GenerateRFC3161TimeStamp.ExternalTimestamp";

        /// <summary>
        ///     Constant for the event name to internal timestamp rfc3161.
        /// </summary>
        public const string InternalTimestampEventName = "GenerateRFC3161TimeStamp.InternalTimestamp";

        /// <summary>
        ///     Constant for the event name to final report.
        /// </summary>
        public const string FinalReportEventName = "CommonLibrary.Messages.SendMessage.FinalReport";

        /// <summary>
        ///     Constant for the event name to errors and omissions.
        /// </summary>
        public const string ErrorsAndOmissionsEventName = "CommonLibrary.Messages.SendMessage.ErrorsAndOmissions";

        /// <summary>
        ///     Constant for the event name to clarifications messages.
        /// </summary>
        public const string ClarificationsEventName = "CommonLibrary.Messages.SendMessage.Clarifications";

        /// <summary>
        ///     Constant for the event name to other message.
        /// </summary>
        public const string SendMessageEventName = "CommonLibrary.Messages.SendMessage.SendMessage";

        /// <summary>
        ///     Constant for the event name to preliminary report.
        /// </summary>
        public const string PreliminaryReportEventName = "CommonLibrary.Messages.SendMessage.PreliminaryReport";

        /// <summary>
        ///     Constant for the event name to objections messages.
        /// </summary>
        public const string ObjectionsEventName = "CommonLibrary.Messages.SendMessage.Objections";

        /// <summary>
        ///     Constant for the event name to announcements messages.
        /// </summary>
        public const string AnnouncementsEventName = "CommonLibrary.Messages.SendMessage.Announcements";

        /// <summary>
        ///     Constant for the event name to Procedure documents messages.
        /// </summary>
        public const string ProcedureDocumentsEventName = "CommonLibrary.Messages.SendMessage.ProcedureDocuments";

        /// <summary>
        ///     Constant for the event name to Procedure Assessment Report messages.
        /// </summary>
        public const string ProcedureAssessmentReportEventName = "CommonLibrary.Messages.SendMessage.ProcedureAssessmentReport";

        /// <summary>
        ///     Constant for the event name to Reply messages.
        /// </summary>
        public const string ReplyMessageEventName = "CommonLibrary.Messages.SendMessage.ReplyMessage";

        /// <summary>
        ///     Constant for the Signature Class name.
        /// </summary>
        public const string SignatureClassName = "Fenlalio.CommonLibrary.Entities.Documents.Signature";

        /// <summary>
        ///     Constant for the FenlalioReceipt Class name.
        /// </summary>
        public const string FenlalioReceiptClassName = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt";

        /// <summary>
        ///     Constant for the event name to delete a document.
        /// </summary>
        public const string DeleteDocumentEventName = "CommonLibrary.Documents.DeleteDocuments.DeleteDocument";

        /// <summary>
        ///     Constant for the Timestamp Provider Class name.
        /// </summary>
        public const string TimestampProviderClassName = "TSAProvider";

        /// <summary>
        ///     Constant for the CertificateRequest Class name.
        /// </summary>
        public const string CertificateRequestClassName = "CertificateRequest";

        /// <summary>
        ///     Constant for the Procedure Request Class name.
        /// </summary>
        public const string ProcedureRequestClassName = "AlneDex.Entities.Marketplace.Tendering.ProcedureRequest";

        /// <summary>
        ///     Constant for the Procedure Reply Class name.
        /// </summary>
        public const string ProcedureReplyClassName = "AlneDex.Entities.Marketplace.Tendering.ProcedureReply";

        /// <summary>
        ///     Constant for the event name to asynchronously process a procedure receipt receiver.
        /// </summary>
        public const string SubmitProcedureEventName = "CommonLibrary.Events.ProcessReceiptEvent.SubmitProcedure";

        /// <summary>
        ///     Constant for the event name to asynchronously process an amendment receipt receiver.
        /// </summary>
        public const string SubmitAmendmentEventName = "CommonLibrary.Events.ProcessReceiptEvent.SubmitAmendment";

        /// <summary>
        ///     Constant for the event name to asynchronously process a message receipt receiver.
        /// </summary>
        public const string SubmitMessageEventName = "CommonLibrary.Events.ProcessReceiptEvent.SubmitMessage";

        /// <summary>
        ///     Constant for the event name to asynchronously process a cancel procedure receipt receiver.
        /// </summary>
        public const string CancelProcedureEventName = "CommonLibrary.Events.ProcessReceiptEvent.CancelProcedure";

        /// <summary>
        ///     Constant for the event name to asynchronously process an open procedure receipt receiver.
        /// </summary>
        public const string OpenProcedureEventName = "CommonLibrary.Events.ProcessReceiptEvent.OpenProcedure";

        /// <summary>
        ///     Constant for the event name to asynchronously process a publication of bidders receipt receiver.
        /// </summary>
        public const string PublicationofBiddersEventName = "CommonLibrary.Events.ProcessReceiptEvent.PublicationofBidders";

        /// <summary>
        ///     Constant for the event name to asynchronously process a award receipt receiver.
        /// </summary>
        public const string AwardEventName = "CommonLibrary.Events.ProcessReceiptEvent.Award";

        /// <summary>
        ///     Constant for the event name to asynchronously process an award cancellation receipt receiver.
        /// </summary>
        public const string AwardCancellationEventName = "CommonLibrary.Events.ProcessReceiptEvent.AwardCancellation";

        /// <summary>
        ///     Constant for the event name to asynchronously process a preliminary report receipt receiver.
        /// </summary>
        public const string SubmitPreliminaryReportEventName = "CommonLibrary.Events.ProcessReceiptEvent.SubmitPreliminaryReport";

        /// <summary>
        ///     Constant for the event name to asynchronously process a final report receipt receiver.
        /// </summary>
        public const string SubmitFinalReportEventName = "CommonLibrary.Events.ProcessReceiptEvent.SubmitFinalReport";

        /// <summary>
        ///     Constant for the event name to asynchronously process a received message receipt receiver.
        /// </summary>
        public const string ReceivedMessageEventName = "CommonLibrary.Events.ProcessReceiptEvent.ReceivedMessage";

        /// <summary>
        ///     Constant for the event name to send documents to suppliers of a buyer procedure dossier.
        /// </summary>
        public const string BuyerDossierSendDocumentsMessage_SendDocuments = "BusinessLine.Tendering.BuyerDossierSendDocumentsMessage.BuyerDossierSendDocumentsMessage_SendDocuments";

        /// <summary>
        ///     Constant for the event name for the complient with showing no interest on opportunity/procedure.
        /// </summary>
        public const string ShowInterestOnProcedure_NotInterested = "BusinessLine.Tendering.ShowInterestOnProcedure.ShowInterestOnProcedure_NotInterested";

        /// <summary>
        ///     Constant for the event name for the complient with showing an interest on opportunity/procedure.
        /// </summary>
        public const string ShowInterestOnProcedure_IsInterested = "BusinessLine.Tendering.ShowInterestOnProcedure.ShowInterestOnProcedure_IsInterested";

        /// <summary>
        ///     Constant for the event name to track the contract document viewed or edited by the user.
        /// </summary>
        public const string ContractNoticeView_DownloadFile = "BusinessLine.Tendering.ContractNoticeView.ContractNoticeView_DownloadFile";

        /// <summary>
        ///     Constant for the event name to track the contract document viewed or edited by the user.
        /// </summary>
        public const string ContractNoticeView_ContractDocument = "Community.Tendering.ContractDocument";

        /// <summary>
        ///     Constant for the event name to track the contract viewed or edited by the user.
        /// </summary>
        public const string ContractNoticeView_ContractNotice = "Community.Tendering.ContractNotice";

        /// <summary>
        ///     Constant for the procedure opening request description.
        /// </summary>
        public const string OpeningRequestDescription = "Procedure Opening Request";

        /// <summary>
        ///     Constant for the start final proposals effective opening description.
        /// </summary>
        public const string StartFinalOpeningDescription = "Start final proposals  effective opening";

        /// <summary>
        ///     Constant for the end final proposals effective opening description.
        /// </summary>
        public const string EndFinalOpeningDescription = "End final proposals  effective opening";
        /// <summary>
        ///     Constant for the event name to track the viewing/editing of a buyer dossier.
        /// </summary>
        public const string BuyerDossier_ViewEdit = "BusinessLine.Tendering.BuyerDossierEditController.BuyerDossier_ViewEdit";

        /// <summary>
        ///     Constant for the buyer dossier class name.
        /// </summary>
        public const string BuyerDossier_Object = "Marketplace.Tendering.BuyerDossier";

        /// <summary>
        ///     Constant for the event name to track the acess to see the receipt in pdf format.
        /// </summary>
        public const string ReceiptDisplayController_ViewPDF = "BusinessLine.Tendering.ReceiptDisplayController.ViewPDF";

        /// <summary>
        ///     Constant for the event name to record a procedure team member that accessed the dossier with accessDelayedReplies.
        /// </summary>
        public const string ProcedureInboxAccessWithDelayedRepliesEventName = "BusinessLine.Tendering.InitProcedureInboxEdit";

        /// <summary>
        ///     Constant for the event name to track the certificate request action on buyer dossier procedures.
        /// </summary>
        public const string ProcedureRequestCertificate = "BusinessLine.Tendering.PublishProcedureRequest.RequestCertificate";

        /// <summary>
        ///     Constant for the user logout event.
        /// </summary>
        public const string UserLogout = "Community.Users.UserAccessLogout.UserLogout";

        /// <summary>
        ///     The event to record the service authorization failed.
        /// </summary>
        public const string ServiceAuthorizationFailed = "Service.Authorization.Failed";

        /// <summary>
        ///     Constant for the event name to read a message receipt.
        /// </summary>
        public const string ReadMessageReceipt = "BusinessLine.Tendering.ProcedureMessageDisplay.ReadMessage";

        /// <summary>
        ///     Constant for the event name to verify if an user exists or not when they want to be an administrator.
        /// </summary>
        public const string CUDUserAccess = "Community.Users.CUDUserAccess.IndividualUserAccessUpdate";

        /// <summary>
        /// Event setting when a FenlalioConnect processes a document sent by an external channel
        /// </summary>
        public const string FenlalioConnectProcessDocument = "FenlalioConnect.ECAPI.ProcessDocument";

        /// <summary>
        /// Event setting when a document is removed
        /// </summary>
        public const string RemoveDocuments_IndividualDocumentRemove = "RemoveDocuments.IndividualDocumentRemove";

        /// <summary>
        ///     Constant for the Document Class name.
        /// </summary>
        public const string DocumentClassName = "Fenlalio.CommonLibrary.Entities.Documents.Document";

        /// <summary>
        ///     Constant for the event name to track the opening of document/d problems.
        /// </summary>
        public const string DocumentUploader_DocumentOpeningProblems = "DocumentUploader.DocumentOpeningProblems";

        /// <summary>
        ///     Constant for the event name to save a buyer dossier.
        /// </summary>
        public const string SaveBuyerDossierEventName = "BusinessLine.Tendering.SaveBuyerDossier.Save";

        /// <summary>
        /// Event name for saving a procedure request. Unlike the buyer dossier save event above,
        /// the value ends at the class segment and has no action segment after it. Public const
        /// values are copied into every assembly that references them at compile time, so changing
        /// a value here only reaches those assemblies once they are rebuilt.
        /// </summary>
        public const string SaveProcedureRequestEventName = "BusinessLine.Tendering.SaveProcedureRequest";

        /// <summary>
        /// Event name for adding an invitation to a request. Like the line above, the value has no
        /// trailing action segment, so it is not interchangeable with a name that ends in one.
        /// </summary>
        public const string AddInvitationToRequestEventName = "BusinessLine.Tendering.AddInvitationToRequest";

        /// <summary>
        ///     Constant for the event name to sign a pdf document in a thread.
        /// </summary>
        public const string PDFSigner_ThreadSignPDF = "PDFSigner_ThreadSignPDF";

        /// <summary>
        ///     Constant for the event name to sign a pdf document.
        /// </summary>
        public const string PDFSigner_SignPDF = "PDFSigner_SignPDF";

        /// <summary>
        ///     Constant for the event name to calculate a PDF Hash.
        /// </summary>
        public const string PDFSigner_CalculatePDFHash = "PDFSigner_CalculatePDFHash";

        /// <summary>
        ///     Constant for the event name to retrieve a PDF Signature Name from a corresponding HashProvided.
        /// </summary>
        public const string PDFSigner_GetPDFSignatureName = "PDFSigner_GetPDFSignatureName";

        /// <summary>
        ///     Constant for the event name to track a opening for the finish open procedure action.
        /// </summary>
        public const string FinishOpenProcedure = "BusinessLine.Tendering.FinishOpenPhase.Opened";

        /// <summary>
        ///     Constant for the event to track upload for documents, the event of a start of an upload.
        /// </summary>
        public const string DocumentUploadEvent_UploadStart = "Documents.DocumentUpload.UploadStart";

        /// <summary>
        ///     Constant for the event to track upload for documents, the event of a stopping an upload.
        /// </summary>
        public const string DocumentUploadEvent_UploadCancel = "Documents.DocumentUpload.UploadCancel";

        /// <summary>
        ///     Constant for the event to track upload for documents, the event of a succesful/failure upload.
        /// </summary>
        public const string DocumentUploadEvent_UploadFE = "Documents.DocumentUpload.UploadFE";

        /// <summary>
        ///     Constant for the event to track upload for documents, the event of an upload, by the user.
        /// </summary>
        public const string DocumentUploadEvent_Upload = "Documents.DocumentUpload.Upload";

        /// <summary>
        /// The service provision marketplace.
        /// </summary>
        public const string ServiceProvisionMarketplace = "Marketplace.Companies.ServiceProvision.ProvisionService";

        /// <summary>
        /// The service provision community.
        /// </summary>
        public const string ServiceProvisionCommunity = "Community.Companies.ServiceProvision.ProvisionService";

        /// <summary>
        /// The service suspend marketplace.
        /// </summary>
        public const string ServiceSuspendMarketplace = "Marketplace.Companies.ServiceProvision.SuspendService";

        /// <summary>
        /// The service suspend community.
        /// </summary>
        public const string ServiceSuspendCommunity = "Community.Companies.ServiceProvision.SuspendService";

        /// <summary>
        /// The service unsuspend marketplace.
        /// </summary>
        public const string ServiceUnsuspendMarketplace = "Marketplace.Companies.ServiceProvision.ReactivateService";

        /// <summary>
        /// The service unsuspend community.
        /// </summary>
        public const string ServiceUnsuspendCommunity = "Community.Companies.ServiceProvision.ReactivateService";

        /// <summary>
        /// The service cancel marketplace.
        /// </summary>
        public const string ServiceCancelMarketplace = "Marketplace.Companies.ServiceProvision.CancelService";

        /// <summary>
        /// The service cancel community.
        /// </summary>
        public const string ServiceCancelCommunity = "Community.Companies.ServiceProvision.CancelService";

        /// <summary>
        /// Constant for the event name to trigger activation process.
        /// </summary>
        public const string ActivateCompanyEventName = "Community.Companies.ActivateCompany";

        /// <summary>
        /// Constant for the event name to trigger the deactivation process.
        /// </summary>
        public const string DeactivateCompanyEventName = "Community.Companies.DeactivateCompany";

        /// <summary>
		/// Constant for the get timestamp balance event name.
		/// </summary>
		public const string GetTimestampBalanceEventName = "Community.GetTimestampBalance";

        /// <summary>
        /// The remove procedure reply event.
        /// </summary>
        public const string RemoveProcedureReply = "Marketplace.ProcedureReply.RemoveProcedureReply";

        /// <summary>
        /// The opportunity Work Area access.
        /// </summary>
        public const string OpportunityWorkAreaAccess = "BusinessLine.Tendering.InitOpportunityWorkArea";

        /// <summary>
        /// The remove eAuction request event.
        /// </summary>
        public const string RemoveEAuctionRequest = "Marketplace.EAuctionRequest.RemoveEAuctionRequest";

        /// <summary>
        /// Common prefix for the external-integration event names below. Each of the following
        /// values is this string plus one dot and one operation name, for example
        /// "PTExternalIntegration.BASE" + "." + "CriarProcedimento". A new operation should follow
        /// the same shape.
        /// </summary>
        public const string PTExternalIntegrationBase = "PTExternalIntegration.BASE";
        /// <summary>
        /// The operation suffixes are kept exactly as written. Event names are compared as strings,
        /// so any change to spelling or case produces a different event.
        /// </summary>
        public const string PTExternalIntegrationBaseObterIdProcedimento = "PTExternalIntegration.BASE.ObterIdProcedimento";
        /// <summary>
        /// Create, update and cancel operations for the same item are separate events with separate
        /// names, not one event with a mode.
        /// </summary>
        public const string PTExternalIntegrationBaseCriarProcedimento = "PTExternalIntegration.BASE.CriarProcedimento";
        public const string PTExternalIntegrationBaseActualizarProcedimento = "PTExternalIntegration.BASE.ActualizarProcedimento";
        public const string PTExternalIntegrationBaseAnularProcedimento = "PTExternalIntegration.BASE.AnularProcedimento";
        /// <summary>
        /// The Ficha operations come in groups of Criar, Actualizar and Anular for each item. Only
        /// some items here have an Actualizar entry.
        /// </summary>
        public const string PTExternalIntegrationBaseCriarFichaEnvioConvites = "PTExternalIntegration.BASE.CriarFichaEnvioConvites";
        public const string PTExternalIntegrationBaseAnularFichaEnvioConvites = "PTExternalIntegration.BASE.AnularFichaEnvioConvites";
        public const string PTExternalIntegrationBaseCriarFichaAberturaCandidaturas = "PTExternalIntegration.BASE.CriarFichaAberturaCandidaturas";
        public const string PTExternalIntegrationBaseAnularFichaAberturaCandidaturas = "PTExternalIntegration.BASE.AnularFichaAberturaCandidaturas";
        public const string PTExternalIntegrationBaseCriarFichaAberturaPropostas = "PTExternalIntegration.BASE.CriarFichaAberturaPropostas";
        public const string PTExternalIntegrationBaseActualizarFichaAberturaPropostas = "PTExternalIntegration.BASE.ActualizarFichaAberturaPropostas";
        public const string PTExternalIntegrationBaseAnularFichaAberturaPropostas = "PTExternalIntegration.BASE.AnularFichaAberturaPropostas";
        public const string PTExternalIntegrationBaseCriarFichaHabilitacaoAdjudicatario = "PTExternalIntegration.BASE.CriarFichaHabilitacaoAdjudicatario";
        public const string PTExternalIntegrationBaseActualizarFichaHabilitacaoAdjudicatario = "PTExternalIntegration.BASE.ActualizarFichaHabilitacaoAdjudicatario";
        public const string PTExternalIntegrationBaseAnularFichaHabilitacaoAdjudicatario = "PTExternalIntegration.BASE.AnularFichaHabilitacaoAdjudicatario";

        /// <summary>
        /// The select download all documents.
        /// </summary>
        public const string SelectDownloadAllDocuments = "BusinessLine.Tendering.BuyerWorkArea.DownloadAllDocuments";

		/// <summary>
		/// Change the download by user max size
		/// </summary>
		public const string ExceedMaxDownloadAsyncSize = "BusinessLine.Tendering.BuyerWorkArea.DownloadAllDocuments.ExceedMaxDownloadAsyncSize";

        /// <summary>
        /// Constant for the event name to send an e-mail to all the procedure team members.
        /// </summary>
        public const string UsersDocumentAccessDownload = "Marketplace.ProcedureTeams.UpdateProcedureTeam.UsersDocumentAccessDownload";

        /// <summary>
        /// Constant for the buyer submitting a contract formalization receipt.
        /// </summary>
        public const string BuyerSubmitContractFormalizationReceipt = "CommonLibrary.Events.ProcessReceiptEvent.BuyerSubmitContractFormalizationReceipt";

        /// <summary>
        /// Constant for the buyer submitting a negotiation request publishing receipt.
        /// </summary>
        public const string BuyerSubmitNegotiationRequestPublishingReceipt = "CommonLibrary.Events.ProcessReceiptEvent.BuyerSubmitNegotiationRequestPublishingReceipt";

        /// <summary>
        /// Constant for the supplier submitting sales contract acceptance receipt.
        /// </summary>
        public const string SupplierSubmitSalesContractAcceptanceReceipt = "CommonLibrary.Events.ProcessReceiptEvent.SupplierSubmitSalesContractAcceptanceReceipt";

        /// <summary>
        /// Constant for the supplier submitting sales contract refusal receipt.
        /// </summary>
        public const string SupplierSubmitSalesContractRefusalReceipt = "CommonLibrary.Events.ProcessReceiptEvent.SupplierSubmitSalesContractRefusalReceipt";

        /// <summary>
        /// The modify the contract from the buyer perspective
        /// </summary>
        public const string ContractModification = "ContractsManagement.Tendering.CreateProcurementContractModification.ContractModification";

        /// <summary>
        /// The modify the contract from the supplier perspective
        /// </summary>
        public const string ModifyContractSupplier = "ContractsManagement.Tendering.ConfirmSalesContractModification.ModifyContractSupplier";

        /// <summary>
        /// The approve the contract modification from the supplier
        /// </summary>
        public const string ApproveModification = "ContractsManagement.Tendering.ConfirmSalesContractModification.ApproveModification";

        /// <summary>
        /// The modify the contract from the buyer perspective
        /// </summary>
        public const string PublishModificationContract = "ContractsManagement.Tendering.FinishProcurementContratModification.PublishModificationContract";

        /// <summary>
        /// Corresponding for the event checkExchangeRatesforVa
        /// </summary>
        public const string AceptarValorDeLaSeleccion= "BusinessLine.Tendering.AceptarValorDeLaSeleccion";

        /// <summary>
        /// Corresponding for the event checkExchangeRatesforVa
        /// </summary>
        public const string AceptarValorDelContrato= "ContractsManagement.Tendering.FinishProcurementContrat.AceptarValorDelContrato";
        
        /// <summary>
        /// Corresponding for the event checkExchangeRatesforVa
        /// </summary>
        public const string AceptarValorDeLaModificationDelContrato= "ContractsManagement.Tendering.FinishProcurementContratModification.AceptarValorDeLaModificationDelContrato";

        /// <summary>
        /// Constant for the Publish PAA.
        /// </summary>
        public const string PublishPAA = "BusinessLine.App.SaveAndPublishPaaAsync.PublishPAA";

        /// <summary>
        /// Constant for the PAA State Changed event.
        /// </summary>
        public const string PAAWorkflowApproval = "BusinessLine.App.AnnualPurchasingPlanEditController.PAAWorkflowApproval";

        /// <summary>
        /// Constant for the PAA To Procedure event.
        /// </summary>
        public const string AssociatePAAToProcedure = "Marketplace.App.AddPlannedAcquisitionToBuyerDossier.AssociatePAAToProcedure";


        /// <summary>
        /// Constant for the PAA To Procedure event.
        /// </summary>
        public const string AssociateProcedureToPAA = "Marketplace.App.SaveBuyerDossierRelatedAquisition.AssociateProcedureToPAA";

        /// <summary>
        /// Constant for the case of contract or contract modification is rejected and retruned to be edited.
        /// </summary>
        public const string ContractRejected = "ContractsManagement.Tendering.SendContractRejectionEmail.ContractRejected";

        /// <summary>
        /// Constant for the case of contract or contract modification is rejected and retruned to be edited.
        /// </summary>
        public const string ContractModificationRejected = "ContractsManagement.Tendering.SendContractRejectionEmail.ContractModificationRejected";

        /// <summary>
        /// Constant for independent Properties update for Procurement Contract
        /// </summary>
        public const string IndependentPropertiesUpdated = "ContractsManagement.Tendering.SaveContractExecutionFiduciary.IndependentPropertiesUpdated";

        /// <summary>
        /// The Cancel Services event for marketplace
        /// </summary>
        /// <remarks>
        /// This event binding is specific for marketplace or for community.
        /// </remarks>
        public const string CancelServicesMarketplace = "ContractsManagement.Tendering.CancelServices";

        /// <summary>
        /// The cancel services for community
        /// </summary>
        /// <remarks>
        /// This event binding is specific for marketplace or for community.
        /// </remarks>
        public const string CancelServicesCommunity = "Community.Companies.CancelServices";

        /// <summary>
        /// The Start Execution Procurement Contract.
        /// </summary>
        public const string StartExecutionProcurementContractContractStartDate = "BusinessLine.Tendering.StartExecutionProcurementContract.StartExecutionProcurementContract_ContractStartDate";

        /// <summary>
        /// The Start Execution Procurement Contract.
        /// </summary>
        public const string StartExecutionProcurementContractContractEndDate = "BusinessLine.Tendering.StartExecutionProcurementContract.StartExecutionProcurementContract_ContractEndDate";

        /// <summary>
        /// The event setting for the creation of access by users to public/confidential procedure documents
        /// </summary>
        public const string SaveProcedureDocumentsConfidentiality = "CommonLibrary.Entities.Documents.BusinessTransactions.SaveProcedureDocumentsConfidentiality";

        /// <summary>
        /// The event setting for the restricted documents download by non directors
        /// </summary>
        public const string SaveContractDocumentsConfidentiality = "CommonLibrary.Entities.Documents.BusinessTransactions.SaveContractDocumentsConfidentiality";

        /// <summary>
        /// The event setting for the UpdateGeneralConfigurationsValues when the CUFE is changed
        /// </summary>
        public const string UpdateGeneralConfigurationsValuesValidateCUFE = "Community.Directory.UpdateGeneralConfigurationsValues.UpdateGeneralConfigurationsValues_ValidateCUFE";

        /// <summary>
        /// The event setting for the SaveAdminIPs when the admin ip is created
        /// </summary>
        public const string SaveAdminIPsCreated = "Community.Users.SaveAdminIps.AdminIPCreated";

        /// <summary>
        /// The event setting for the SaveAdminIPs when the admin ip is deleted
        /// </summary>
        public const string SaveAdminIPsDeleted = "Community.Users.SaveAdminIps.AdminIPDeleted";

        /// <summary>
        /// The event setting for the UpdateGeneralConfigurationsValues when the loggedin user email is changed
        /// </summary>
        public const string UpdateGeneralConfigurationsValuesAdminIPEmailChanged = "Community.Directory.UpdateGeneralConfigurationsValues.AdminIPEmailChanged";

        /// <summary>
        /// The event setting for the SavePasswordPolicy when the passowrd settings are changed.
        /// </summary>
        public const string PasswordPolicyChange = "Community.Users.SavePasswordPolicy.PasswordPolicyChange";

        /// <summary>
        /// The event setting when a user of a company changing his email on IUM
        /// </summary>
        public const string UserEmailChanged = "Community.Users.CUDUser.UserEmailChanged";

        /// <summary>
        /// The event setting when a company is changing his account or billing email on IUM
        /// </summary>
        public const string CompanyEmailChanged= "Community.Companies.CompanyEmailChanged";

        /// <summary>
        /// The event settings when password of a user is changed
        /// </summary>
        public const string PasswordChanged = "Community.Users.PasswordChanged";


        //-----------------------------------------------------------------------------------------------
        // Pending Orders and Contracts eventSetting filters
        //-----------------------------------------------------------------------------------------------
         /// <summary>
        /// EventSetting filter From pending orders and contract Allowed Dates
        /// </summary>
        private static List<string> listInvoiceIsPending = new List<string> { "ContractInvoiceDueDate"};

        /// <summary>
        /// EventSetting filter From pending orders and contract Allowed Dates
        /// </summary>
        private static List<string> listWarrantyIsEnding = new List<string> { "ContractWarrantyEndDate"};

         /// <summary>
        /// EventSetting filter From pending orders and contract Allowed Dates
        /// </summary>
        private static List<string> listContractIsEnding = new List<string> { "ContractEndDate"};


        //-----------------------------------------------------------------------------------------------
        // Compensation/ balance/ interest/ Final Refund eventSetting filters
        //-----------------------------------------------------------------------------------------------

        /// <summary>
        /// EventSetting filter From pending orders and contract Allowed Dates
        /// </summary>
        private static List<string> listProcessContractDates = new List<string> { "LiquidationEndDate", "EnvironmentObligationEndDate", "PostConsumptionObligationEndDate", "ReversionEndDate" };


        //-----------------------------------------------------------------------------------------------
        // Catalog dates eventSetting filters
        //-----------------------------------------------------------------------------------------------

        private static List<string> listCatalogDates = new List<string>
        {
            "LegalAnnouncementPublishingDate",
            "PublicAnnouncementPublishingDate",
            "DraftDocumentsPublishingDate",
            "DeadlineToSubmitClarificationsAboutReplies",
            "DeadlineToRequireSMELimitation",
            "DeadlineToReplyClarificationsAboutDraftSpecifications",
            "OfficialStartDateForSelectionProcess",
            "FinalSpecificationsPublishingDateEstimate",
            "LotteryDate",
            "LotteryDate",
            "LotteryPublication",
            "DeadlineToMakeAmendments",
            "RiskAssessmentMeetingDate",
            "Deadline2SubmitClarificationsAboutFinalSpecs",
            "Deadline2ReplyClarificationsAboutFinalSpecs",
            "DueDateForReceivingReplies",
            "OpeningRepliesDate",
            "RepliesListPublishingDate",
            "EvaluationReportPublishingDate",
            "DeadlineToSubmitObjectionsToEvaluationReport",
            "AuctionStartDateTime",
            "AuctionEndDateTime",
            "AuctionPublishingDate",
            "ContractSignatureDate",
            "ContractWarrantyDeliveryDate",
            "ContractStartDate",
            "ContractEndDate",
            "DeadlineToSubmitDocuments",
            "AwardDecisionMeetingDate",
            "AwardDecisioPublishingDate",
            "PublicAnnouncementForPreQualificationPublishingDate",
            "InvitationPublishingDate",
            "DeadlineToSubmitShortlistReportObjections",
            "OfferAcceptancePublishingDate",
            "EligibilityDate",
            "ShortlistReportPublishingDate",
            "ShortlistApprovalDate",
            "DeadlineForContractSubscription",
            "AwardDecisioPublishingDate",
            "QualifyingRequirmentsReportPublishingDate",
            "DeadlineToSubmitObjectionsToTheAccreditationReport",
            "AuctionPublishParticipantsDateTime",
            "ContractWarrantyApprovalDateAndContractExecutionStartDate",
            "DeadlineToEvaluateInterestedSuppliers",
            "DeadlineToShowInterest",
			"AwardExpeditionDate",
			"ContractExecutionStartDate",
            "ExecutionOfContractTerm",
        };

        /// <summary>
        /// Filter used in EventCatalogDate service to verify which dateTypes should be concerned with each event
        /// </summary>
        public static Dictionary<string, List< string>> EventCatalogDateTypeFilter = new Dictionary< string, List< string>>
        {
            {"BusinessLine.Tendering.VerifyInvoiceIsPending.VerifyInvoiceIsPending",listInvoiceIsPending},
            {"BusinessLine.Tendering.VerifyWarrantyIsExpiring.VerifyWarrantyIsExpiring",listWarrantyIsEnding},
            {"BusinessLine.Tendering.VerifyContractIsExpiring.VerifyContractIsExpiring",listContractIsEnding},
            {"BusinessLine.Tendering.ProcessContractDateEvents.ProcessContractDateEvents",listProcessContractDates},
            {"BusinessLine.Tendering.ProcessDateEvents.ProcessDateEvents",listCatalogDates},
            {"BusinessLine.Tendering.NotifyOfPaymentDeadlineExpiration.NotifyOfPaymentDeadlineExpiration", listInvoiceIsPending}
        };

        /// <summary>
        /// Trigger options offered for VerifyInvoiceIsPending through
        /// EventCatalogTriggerOptionsFilter. The default in EventCatalogTriggerOptionsDefaultValue
        /// for that event is "AfterOccurs", so that value must stay in this list. The dictionary
        /// holds this same List instance, so adding to or removing from the list changes what the
        /// filter returns.
        /// </summary>
        private static List<string> listTriggerInvoiceIsPending = new List<string> { "AfterOccurs" };

        /// <summary>
        /// Trigger options for VerifyWarrantyIsExpiring. Its default, "WhenOccurs", must stay in
        /// this list.
        /// </summary>
        private static List<string> listTriggerWarrantyIsEnding = new List<string> { "BeforeOccurs", "WhenOccurs" };

        /// <summary>
        /// Trigger options for VerifyContractIsExpiring. This list has the same contents as the
        /// warranty list above, but it is a separate instance, so each one can be changed without
        /// affecting the other. Its default, "WhenOccurs", must stay in this list.
        /// </summary>
        private static List<string> listTriggerContractIsEnding = new List<string> { "BeforeOccurs", "WhenOccurs" };

        /// <summary>
        /// Filter used in EventCatalogDate service to verify which trigger options are available for each event
        /// </summary>
        public static Dictionary<string, List<string>> EventCatalogTriggerOptionsFilter = new Dictionary<string, List<string>>
        {
                {"BusinessLine.Tendering.VerifyInvoiceIsPending.VerifyInvoiceIsPending",listTriggerInvoiceIsPending},
                {"BusinessLine.Tendering.VerifyWarrantyIsExpiring.VerifyWarrantyIsExpiring",listTriggerWarrantyIsEnding},
                {"BusinessLine.Tendering.VerifyContractIsExpiring.VerifyContractIsExpiring",listTriggerContractIsEnding}
        };



        /// <summary>
        /// Filter used in EventCatalogDate service to pre set trigger options for each event
        /// </summary>
        public static Dictionary<string, string> EventCatalogTriggerOptionsDefaultValue = new Dictionary<string, string>
        {
                {"BusinessLine.Tendering.VerifyInvoiceIsPending.VerifyInvoiceIsPending", "AfterOccurs"},
                {"BusinessLine.Tendering.VerifyWarrantyIsExpiring.VerifyWarrantyIsExpiring", "WhenOccurs" },
                {"BusinessLine.Tendering.VerifyContractIsExpiring.VerifyContractIsExpiring", "WhenOccurs" },
                {"BusinessLine.Tendering.ProcessDateEvents.ProcessDateEvents", "WhenOccurs" },
                {"BusinessLine.Tendering.ProcessContractDateEvents.ProcessContractDateEvents", "WhenOccurs" },
                {"BusinessLine.Tendering.NotifyOfPaymentDeadlineExpiration.NotifyOfPaymentDeadlineExpiration", "WhenOccurs" }
        };

        #endregion Class EventSettings
    }
}
