using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Archive;
using AlneDex.Services.Community.Contracts.Auction;
using AlneDex.Services.Community.Contracts.Badge;
using AlneDex.Services.Community.Contracts.Catalogue;
using AlneDex.Services.Community.Contracts.Changeability;
using AlneDex.Services.Community.Contracts.Conciliation;
using AlneDex.Services.Community.Contracts.Contract;
using AlneDex.Services.Community.Contracts.Enumerations;
using AlneDex.Services.Community.Contracts.ErrorHandling;
using AlneDex.Services.Community.Contracts.Event;
using AlneDex.Services.Community.Contracts.EventHistory;
using AlneDex.Services.Community.Contracts.Footer;
using AlneDex.Services.Community.Contracts.Header;
using AlneDex.Services.Community.Contracts.Help;
using AlneDex.Services.Community.Contracts.Institution;
using AlneDex.Services.Community.Contracts.Invoice;
using AlneDex.Services.Community.Contracts.Negotiation;
using AlneDex.Services.Community.Contracts.Notification;
using AlneDex.Services.Community.Contracts.Plugin;
using AlneDex.Services.Community.Contracts.Pricing;
using AlneDex.Services.Community.Contracts.Pricing.Model;
using AlneDex.Services.Community.Contracts.Pricing.Search.Model;
using AlneDex.Services.Community.Contracts.ProcessCollaborator;
using AlneDex.Services.Community.Contracts.ProjectReference;
using AlneDex.Services.Community.Contracts.Publication;
using AlneDex.Services.Community.Contracts.Query;
using AlneDex.Services.Community.Contracts.Rating;
using AlneDex.Services.Community.Contracts.Registration.Model;
using AlneDex.Services.Community.Contracts.Report;
using AlneDex.Services.Community.Contracts.Template;
using AlneDex.Services.Community.Contracts.Translation;
using AlneDex.Services.Community.Contracts.UserProfile.Model;
using AlneDex.Services.Community.Contracts.UserProfiles.ContactPersonUserProfile.Model;
using AlneDex.Services.Community.Contracts.UserProfiles.DelegateUserProfile;
using AlneDex.Services.Community.Contracts.UserProfiles.EntityUserProfile.Model;
using AlneDex.Services.Community.Contracts.UserProfiles.InstitutionUserProfile.Model;
using AlneDex.Services.Community.Contracts.UserProfiles.SystemUserProfile.Model;
using AlneDex.Services.Community.Contracts.UserSessions;
using AlneDex.Services.Community.Contracts.Validation;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Admin.Model;
using AlneDex.Services.Marketplace.Contracts.AdminTool;
using AlneDex.Services.Marketplace.Contracts.Authentication.Model;
using AlneDex.Services.Marketplace.Contracts.Authorization.Model;
using AlneDex.Services.Marketplace.Contracts.BOs;
using AlneDex.Services.Marketplace.Contracts.BOs.Admin;
using AlneDex.Services.Marketplace.Contracts.BOs.ProcessMediator;
using AlneDex.Services.Marketplace.Contracts.BOs.ProcessStepTemplate;
using AlneDex.Services.Marketplace.Contracts.BOs.ScreenRange;
using AlneDex.Services.Marketplace.Contracts.BOs.Webix;
using AlneDex.Services.Marketplace.Contracts.ConfigurationManagement;
using AlneDex.Services.Marketplace.Contracts.ConfigurationManagement.E_Tender.Model;
using AlneDex.Services.Marketplace.Contracts.ConfigurationManagement.LOT_Configuration.Model;
using AlneDex.Services.Marketplace.Contracts.ConfigurationManagement.MarketRequest.Model;
using AlneDex.Services.Marketplace.Contracts.ConfigurationManagement.MultiStage.Model;
using AlneDex.Services.Marketplace.Contracts.Customer.Model;
using AlneDex.Services.Marketplace.Contracts.Exception;
using AlneDex.Services.Marketplace.Contracts.Folder.Model;
using AlneDex.Services.Marketplace.Contracts.LanguageProvider.Model;
using AlneDex.Services.Marketplace.Contracts.MarketplacesStatistics.Model;
using AlneDex.Services.Marketplace.Contracts.Navigation;
using AlneDex.Services.Marketplace.Contracts.NegoToolStatistics.Model;
using AlneDex.Services.Marketplace.Contracts.NegoToolStatistics.Model.ScoringGrid;
using AlneDex.Services.Marketplace.Contracts.OfferingComparison.Model;
using AlneDex.Services.Marketplace.Contracts.OfflineProcesses.Model;
using AlneDex.Services.Marketplace.Contracts.Operations.Model;
using AlneDex.Services.Marketplace.Contracts.Process;
using AlneDex.Services.Marketplace.Contracts.ProcessParticipant.Model;
using AlneDex.Services.Marketplace.Contracts.Procurement.Model;
using AlneDex.Services.Marketplace.Contracts.RegistrationValidations.Model;
using AlneDex.Services.Marketplace.Contracts.RepositoryExplorer.Model;
using AlneDex.Services.Marketplace.Contracts.Reports.Model;
using AlneDex.Services.Marketplace.Contracts.ReportsManagement.Model;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Model;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Process.Model;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Process.Model.OfferingEvaluation;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Process.Model.PriceEvaluationScoreGrid;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Process.Model.TechnicalEvaluationScoreGrid;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.QualificationManagement.Model;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.RepositoryExplorer.Object;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Submission.Model;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Submission.Model.OnlineOpeningSession;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Submission.Model.ScreenFieldValidations;
using AlneDex.Services.Marketplace.Contracts.ScreenReferences.Submission.Model.WizardsData;
using AlneDex.Services.Marketplace.Contracts.SecurityMethods.Model;
using AlneDex.Services.Marketplace.Contracts.ServiceManagement.Model;
using AlneDex.Services.Marketplace.Contracts.SetDocuments;
using AlneDex.Services.Marketplace.Contracts.SyncHub.Model;
using AlneDex.Services.Marketplace.Contracts.Utils;
using AlneDex.SignaturesValidator.Client;
using AlneDex.SignaturesValidator.Contracts.Model;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated{
	/// <summary>
	/// Controller SignatureDetailController generated code.
	/// </summary>
	///<remarks>
	/// Do not edit this file as it will be regenerated every time Business Sockets build tasks are run.
	/// To make changes please edit the associated partial class.
	/// </remarks>
	[HandleError]        
	    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
    {
		
		#region Constants And Enums
		        /// <summary>
        /// The name of area where controller is defined.
        /// </summary>
        private const string AREA_NAME = "Signaturedetail";
                
        /// <summary>
        /// The name of controller.
        /// </summary>
        private const string CONTROLLER_NAME = "SignatureDetail";
                
        /// <summary>
        /// The name of view.
        /// </summary>
        private const string VIEW_NAME = "SignatureDetail";
		#endregion
		#region Constructors

        #endregion

		#region Properties
        /// <summary>
        /// Name of the code package of view.
        /// </summary>
        public override string ReleaseName
        {
            get { return "CommonLibrary"; }
        }
        
        
        /// <summary>
        /// Controller area name.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        
        /// <summary>
        /// Controller name.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        
        /// <summary>
        /// View name.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Screen code.
        /// </summary>
        public override string ScreenCode 
        {
            get { return "CommonLibrary.Signaturedetail.SignatureDetail"; } 
        }
        
        /// <summary>
        /// Current ScreenPerspective.
        /// </summary>
        private SignatureDetailPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Current ScreenInitAction.
        /// </summary>
        private SignatureDetailInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// The BreadCrumb screens.
        /// </summary>
        private List<string> availableScreenCodes;

		/// <summary>
        /// Form containing all form elements on view.
        /// </summary>
        protected MVCViewForm _frmDigitalSignatureDetailForm;
            
            
            /// <summary>
            /// Generated field for table tblMain.
            /// </summary>
            protected MVCViewTable _tblMain;
            /// <summary>
            /// Generated field for table row tblMainTrMainR1.
            /// </summary>
            protected MVCViewTableRow _tblMainTrMainR1;
            /// <summary>
            /// Generated field for table cell tblMainTrMainR1TdMainC1.
            /// </summary>
            protected MVCViewTableCell _tblMainTrMainR1TdMainC1;
            /// <summary>
            /// Generated field for table tblMainTrMainR1TdMainC1TblMainTitle.
            /// </summary>
            protected MVCViewTable _tblMainTrMainR1TdMainC1TblMainTitle;
            /// <summary>
            /// Generated field for table row tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1.
            /// </summary>
            protected MVCViewTableRow _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1;
            /// <summary>
            /// Generated field for table cell tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1.
            /// </summary>
            protected MVCViewTableCell _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1;
            /// <summary>
            /// Generated field for image imgMainTitleIconP2Gen.
            /// </summary>
            protected MVCViewImage _imgMainTitleIconP2Gen;
            /// <summary>
            /// Generated field for span spnDigitalSignatureDetailTitle.
            /// </summary>
            protected MVCViewSpan _spnDigitalSignatureDetailTitle;
            /// <summary>
            /// Generated field for table row tblMainTrMainR2.
            /// </summary>
            protected MVCViewTableRow _tblMainTrMainR2;
            /// <summary>
            /// Generated field for table cell tblMainTrMainR2TdMainC2.
            /// </summary>
            protected MVCViewTableCell _tblMainTrMainR2TdMainC2;
            /// <summary>
            /// Generated field for field set fdsMainDIFSP2Gen.
            /// </summary>
            protected MVCViewFieldSet _fdsMainDIFSP2Gen;
            /// <summary>
            /// Generated field for table fdsMainDIFSP2GenTblMainDIT.
            /// </summary>
            protected MVCViewTable _fdsMainDIFSP2GenTblMainDIT;
            /// <summary>
            /// Generated field for table row fdsMainDIFSP2GenTblMainDITTrMainDITR1.
            /// </summary>
            protected MVCViewTableRow _fdsMainDIFSP2GenTblMainDITTrMainDITR1;
            /// <summary>
            /// Generated field for table cell fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1.
            /// </summary>
            protected MVCViewTableCell _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1;
            /// <summary>
            /// Generated field for span spnDocumentInformationDescription.
            /// </summary>
            protected MVCViewSpan _spnDocumentInformationDescription;
            /// <summary>
            /// Generated field for table cell fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2.
            /// </summary>
            protected MVCViewTableCell _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2;
            /// <summary>
            /// Generated field for span spnDocumentInformationDescriptionValue.
            /// </summary>
            protected MVCViewSpan _spnDocumentInformationDescriptionValue;
            /// <summary>
            /// Generated field for table row fdsMainDIFSP2GenTblMainDITTrMainDITR2.
            /// </summary>
            protected MVCViewTableRow _fdsMainDIFSP2GenTblMainDITTrMainDITR2;
            /// <summary>
            /// Generated field for table cell fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC3.
            /// </summary>
            protected MVCViewTableCell _fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC3;
            /// <summary>
            /// Generated field for span spnDocumentInformationName.
            /// </summary>
            protected MVCViewSpan _spnDocumentInformationName;
            /// <summary>
            /// Generated field for table cell fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4.
            /// </summary>
            protected MVCViewTableCell _fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4;
            /// <summary>
            /// Generated field for span spnDocumentInformationNameValue.
            /// </summary>
            protected MVCViewSpan _spnDocumentInformationNameValue;
            /// <summary>
            /// Generated field for table row fdsMainDIFSP2GenTblMainDITTrMainDITR3.
            /// </summary>
            protected MVCViewTableRow _fdsMainDIFSP2GenTblMainDITTrMainDITR3;
            /// <summary>
            /// Generated field for table cell fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC5.
            /// </summary>
            protected MVCViewTableCell _fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC5;
            /// <summary>
            /// Generated field for span spnDocumentInformationHash.
            /// </summary>
            protected MVCViewSpan _spnDocumentInformationHash;
            /// <summary>
            /// Generated field for table cell fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6.
            /// </summary>
            protected MVCViewTableCell _fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6;
            /// <summary>
            /// Generated field for span spnDocumentInformationHashValue.
            /// </summary>
            protected MVCViewSpan _spnDocumentInformationHashValue;
            /// <summary>
            /// Generated field for table row tblMainTrMainR3.
            /// </summary>
            protected MVCViewTableRow _tblMainTrMainR3;
            /// <summary>
            /// Generated field for table cell tblMainTrMainR3TdMainC3.
            /// </summary>
            protected MVCViewTableCell _tblMainTrMainR3TdMainC3;
            /// <summary>
            /// Generated field for field set fdsMainSIFSP2Gen.
            /// </summary>
            protected MVCViewFieldSet _fdsMainSIFSP2Gen;
            /// <summary>
            /// Generated field for table fdsMainSIFSP2GenTblMainSIT.
            /// </summary>
            protected MVCViewTable _fdsMainSIFSP2GenTblMainSIT;
            /// <summary>
            /// Generated field for table row fdsMainSIFSP2GenTblMainSITTrMainSITR1.
            /// </summary>
            protected MVCViewTableRow _fdsMainSIFSP2GenTblMainSITTrMainSITR1;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1;
            /// <summary>
            /// Generated field for span spnSignatureInformationType.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationType;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2;
            /// <summary>
            /// Generated field for span spnSignatureInformationTypeValue.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationTypeValue;
            /// <summary>
            /// Generated field for table row fdsMainSIFSP2GenTblMainSITTrMainSITR2.
            /// </summary>
            protected MVCViewTableRow _fdsMainSIFSP2GenTblMainSITTrMainSITR2;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3;
            /// <summary>
            /// Generated field for span spnSignatureInformationDate.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationDate;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4;
            /// <summary>
            /// Generated field for span spnSignatureInformationDateValue.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationDateValue;
            /// <summary>
            /// Generated field for table row fdsMainSIFSP2GenTblMainSITTrMainSITR3.
            /// </summary>
            protected MVCViewTableRow _fdsMainSIFSP2GenTblMainSITTrMainSITR3;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5;
            /// <summary>
            /// Generated field for span spnSignatureInformationDocumentModified.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationDocumentModified;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6;
            /// <summary>
            /// Generated field for span spnSignatureInformationDocumentModifiedValue.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationDocumentModifiedValue;
            /// <summary>
            /// Generated field for table row fdsMainSIFSP2GenTblMainSITTrMainSITR4.
            /// </summary>
            protected MVCViewTableRow _fdsMainSIFSP2GenTblMainSITTrMainSITR4;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7;
            /// <summary>
            /// Generated field for span spnSignatureInformationValidation.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationValidation;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8;
            /// <summary>
            /// Generated field for span spnSignatureInformationValidationValue.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationValidationValue;
            /// <summary>
            /// Generated field for span spnSignatureInformationValidationTextValue.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationValidationTextValue;
            /// <summary>
            /// Generated field for datetimebox dtmbSignatureInformationValidationDateValue.
            /// </summary>
            protected MVCViewDateTimeBox _dtmbSignatureInformationValidationDateValue;
            /// <summary>
            /// Generated field for span spnSignatureInformationValidationTextValueOtherValidation.
            /// </summary>
            protected MVCViewSpan _spnSignatureInformationValidationTextValueOtherValidation;
            /// <summary>
            /// Generated field for table cell fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9.
            /// </summary>
            protected MVCViewTableCell _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9;
            /// <summary>
            /// Generated field for button btnValidateSiganture.
            /// </summary>
            protected MVCViewButton _btnValidateSiganture;
            /// <summary>
            /// Generated field for button btnOtherValidationValidateSignature.
            /// </summary>
            protected MVCViewButton _btnOtherValidationValidateSignature;
            /// <summary>
            /// Generated field for table row trSignatureDetail.
            /// </summary>
            protected MVCViewTableRow _trSignatureDetail;
            /// <summary>
            /// Generated field for table cell trSignatureDetailTdSDC1.
            /// </summary>
            protected MVCViewTableCell _trSignatureDetailTdSDC1;
            /// <summary>
            /// Generated field for field set fdsSDFSP2Gen.
            /// </summary>
            protected MVCViewFieldSet _fdsSDFSP2Gen;
            /// <summary>
            /// Generated field for table fdsSDFSP2GenTblSDT.
            /// </summary>
            protected MVCViewTable _fdsSDFSP2GenTblSDT;
            /// <summary>
            /// Generated field for table row fdsSDFSP2GenTblSDTTrSDTR1.
            /// </summary>
            protected MVCViewTableRow _fdsSDFSP2GenTblSDTTrSDTR1;
            /// <summary>
            /// Generated field for table cell fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1.
            /// </summary>
            protected MVCViewTableCell _fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1;
            /// <summary>
            /// Generated field for textarea txaSignatureInformationDetail.
            /// </summary>
            protected MVCViewTextArea _txaSignatureInformationDetail;
            /// <summary>
            /// Generated field for table row fdsSDFSP2GenTblSDTTrSDTR2.
            /// </summary>
            protected MVCViewTableRow _fdsSDFSP2GenTblSDTTrSDTR2;
            /// <summary>
            /// Generated field for table cell fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2.
            /// </summary>
            protected MVCViewTableCell _fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2;
            /// <summary>
            /// Generated field for button btnDownloadSignature.
            /// </summary>
            protected MVCViewButton _btnDownloadSignature;
            /// <summary>
            /// Generated field for table row tblMainTrMainR4.
            /// </summary>
            protected MVCViewTableRow _tblMainTrMainR4;
            /// <summary>
            /// Generated field for table cell tblMainTrMainR4TdMainC4.
            /// </summary>
            protected MVCViewTableCell _tblMainTrMainR4TdMainC4;
            /// <summary>
            /// Generated field for field set fdsMainDCIFSP2Gen.
            /// </summary>
            protected MVCViewFieldSet _fdsMainDCIFSP2Gen;
            /// <summary>
            /// Generated field for table fdsMainDCIFSP2GenTblMainDCIT.
            /// </summary>
            protected MVCViewTable _fdsMainDCIFSP2GenTblMainDCIT;
            /// <summary>
            /// Generated field for table row fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1.
            /// </summary>
            protected MVCViewTableRow _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1;
            /// <summary>
            /// Generated field for span spnCertificateInformationSerialNumber.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationSerialNumber;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2;
            /// <summary>
            /// Generated field for span spnCertificateInformationSerialNumberValue.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationSerialNumberValue;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3;
            /// <summary>
            /// Generated field for image imgDownloadCertificateIcon.
            /// </summary>
            protected MVCViewImage _imgDownloadCertificateIcon;
            /// <summary>
            /// Generated field for table row fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2.
            /// </summary>
            protected MVCViewTableRow _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4;
            /// <summary>
            /// Generated field for span spnCertificateInformationIssuedTo.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationIssuedTo;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5;
            /// <summary>
            /// Generated field for span spnCertificateInformationIssuedToValue.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationIssuedToValue;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6;
            /// <summary>
            /// Generated field for link lnkDownloadCertificateLink.
            /// </summary>
            protected MVCViewLink _lnkDownloadCertificateLink;
            /// <summary>
            /// Generated field for table row fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3.
            /// </summary>
            protected MVCViewTableRow _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7;
            /// <summary>
            /// Generated field for span spnCertificateInfomationIssuer.
            /// </summary>
            protected MVCViewSpan _spnCertificateInfomationIssuer;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8;
            /// <summary>
            /// Generated field for span spnCertificateInformationIssuerValue.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationIssuerValue;
            /// <summary>
            /// Generated field for table row fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4.
            /// </summary>
            protected MVCViewTableRow _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9;
            /// <summary>
            /// Generated field for span spnCertificateInformationValidFrom.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationValidFrom;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10;
            /// <summary>
            /// Generated field for span spnCertificateInformationValidFromValue.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationValidFromValue;
            /// <summary>
            /// Generated field for table row fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5.
            /// </summary>
            protected MVCViewTableRow _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11;
            /// <summary>
            /// Generated field for span spnCertificateInformationValidUntil.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationValidUntil;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12;
            /// <summary>
            /// Generated field for span spnCertificateInformationValidUntilValue.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationValidUntilValue;
            /// <summary>
            /// Generated field for table row fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6.
            /// </summary>
            protected MVCViewTableRow _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13;
            /// <summary>
            /// Generated field for div divCertificateValidationLabel.
            /// </summary>
            protected MVCViewDiv _divCertificateValidationLabel;
            /// <summary>
            /// Generated field for span spnCertificateInformationState.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationState;
            /// <summary>
            /// Generated field for span spnCertificateInformationStateOtherValidation.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationStateOtherValidation;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14;
            /// <summary>
            /// Generated field for div divCertificateValidationResult.
            /// </summary>
            protected MVCViewDiv _divCertificateValidationResult;
            /// <summary>
            /// Generated field for span spnCertificateInformationStateValue.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationStateValue;
            /// <summary>
            /// Generated field for span spnCertificateInformationValidUntilValueOtherValidation.
            /// </summary>
            protected MVCViewSpan _spnCertificateInformationValidUntilValueOtherValidation;
            /// <summary>
            /// Generated field for table cell fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15.
            /// </summary>
            protected MVCViewTableCell _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15;
            /// <summary>
            /// Generated field for button btnDigitalSignatureDetailValidateCertificate.
            /// </summary>
            protected MVCViewButton _btnDigitalSignatureDetailValidateCertificate;
            /// <summary>
            /// Generated field for button btnOtherValidationDigitalSignatureDetailValidateCertificate.
            /// </summary>
            protected MVCViewButton _btnOtherValidationDigitalSignatureDetailValidateCertificate;
            /// <summary>
            /// Generated field for table row tblMainTrMainR5.
            /// </summary>
            protected MVCViewTableRow _tblMainTrMainR5;
            /// <summary>
            /// Generated field for table cell tblMainTrMainR5TdMainC5.
            /// </summary>
            protected MVCViewTableCell _tblMainTrMainR5TdMainC5;
            /// <summary>
            /// Generated field for field set fdsRFS.
            /// </summary>
            protected MVCViewFieldSet _fdsRFS;
            /// <summary>
            /// Generated field for table fdsRFSTblRFST.
            /// </summary>
            protected MVCViewTable _fdsRFSTblRFST;
            /// <summary>
            /// Generated field for table row fdsRFSTblRFSTTrRFSR1.
            /// </summary>
            protected MVCViewTableRow _fdsRFSTblRFSTTrRFSR1;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR1TdRFSC1.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR1TdRFSC1;
            /// <summary>
            /// Generated field for label lblFileDescriptionGen.
            /// </summary>
            protected MVCViewLabel _lblFileDescriptionGen;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR1TdRFSC2.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR1TdRFSC2;
            /// <summary>
            /// Generated field for label fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue.
            /// </summary>
            protected MVCViewLabel _fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue;
            /// <summary>
            /// Generated field for table row fdsRFSTblRFSTTrRFSR2.
            /// </summary>
            protected MVCViewTableRow _fdsRFSTblRFSTTrRFSR2;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR2TdRFSC3.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR2TdRFSC3;
            /// <summary>
            /// Generated field for label lblFileNameGen.
            /// </summary>
            protected MVCViewLabel _lblFileNameGen;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR2TdRFSC4.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR2TdRFSC4;
            /// <summary>
            /// Generated field for label fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue.
            /// </summary>
            protected MVCViewLabel _fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue;
            /// <summary>
            /// Generated field for table row fdsRFSTblRFSTTrRFSR3.
            /// </summary>
            protected MVCViewTableRow _fdsRFSTblRFSTTrRFSR3;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR3TdRFSC5.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR3TdRFSC5;
            /// <summary>
            /// Generated field for label lblSignatureDateUTCGen.
            /// </summary>
            protected MVCViewLabel _lblSignatureDateUTCGen;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR3TdRFSC6.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR3TdRFSC6;
            /// <summary>
            /// Generated field for label fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValue.
            /// </summary>
            protected MVCViewLabel _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValue;
            /// <summary>
            /// Generated field for table row fdsRFSTblRFSTTrRFSR4.
            /// </summary>
            protected MVCViewTableRow _fdsRFSTblRFSTTrRFSR4;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR4TdRFSC7.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR4TdRFSC7;
            /// <summary>
            /// Generated field for label lblSignedByGen.
            /// </summary>
            protected MVCViewLabel _lblSignedByGen;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR4TdRFSC8.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR4TdRFSC8;
            /// <summary>
            /// Generated field for label lblResumeSignedByValue.
            /// </summary>
            protected MVCViewLabel _lblResumeSignedByValue;
            /// <summary>
            /// Generated field for table row fdsRFSTblRFSTTrRFSR5.
            /// </summary>
            protected MVCViewTableRow _fdsRFSTblRFSTTrRFSR5;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR5TdRFSC9.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR5TdRFSC9;
            /// <summary>
            /// Generated field for label lblRepresentativeGen.
            /// </summary>
            protected MVCViewLabel _lblRepresentativeGen;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR5TdRFSC10.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR5TdRFSC10;
            /// <summary>
            /// Generated field for span spnResumeRepresentativeValue.
            /// </summary>
            protected MVCViewSpan _spnResumeRepresentativeValue;
            /// <summary>
            /// Generated field for table row fdsRFSTblRFSTTrRFSRSPR1.
            /// </summary>
            protected MVCViewTableRow _fdsRFSTblRFSTTrRFSRSPR1;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSRSPR1TdRFSCSP1.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSRSPR1TdRFSCSP1;
            /// <summary>
            /// Generated field for table row fdsRFSTblRFSTTrRFSR6.
            /// </summary>
            protected MVCViewTableRow _fdsRFSTblRFSTTrRFSR6;
            /// <summary>
            /// Generated field for table cell fdsRFSTblRFSTTrRFSR6TdRFSC11.
            /// </summary>
            protected MVCViewTableCell _fdsRFSTblRFSTTrRFSR6TdRFSC11;
            /// <summary>
            /// Generated field for div divRVSPanel.
            /// </summary>
            protected MVCViewDiv _divRVSPanel;
            /// <summary>
            /// Generated field for div divRVSPanelHeader.
            /// </summary>
            protected MVCViewDiv _divRVSPanelHeader;
            /// <summary>
            /// Generated field for table divRVSPanelHeaderTblRVSPHT.
            /// </summary>
            protected MVCViewTable _divRVSPanelHeaderTblRVSPHT;
            /// <summary>
            /// Generated field for table row divRVSPanelHeaderTblRVSPHTTrRVSPHTR1.
            /// </summary>
            protected MVCViewTableRow _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1;
            /// <summary>
            /// Generated field for table cell divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1.
            /// </summary>
            protected MVCViewTableCell _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1;
            /// <summary>
            /// Generated field for label divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText.
            /// </summary>
            protected MVCViewLabel _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText;
            /// <summary>
            /// Generated field for datetimebox dtmbValidationHeaderDate.
            /// </summary>
            protected MVCViewDateTimeBox _dtmbValidationHeaderDate;
            /// <summary>
            /// Generated field for table cell divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2.
            /// </summary>
            protected MVCViewTableCell _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2;
            /// <summary>
            /// Generated field for button btnResumeRevalidate.
            /// </summary>
            protected MVCViewButton _btnResumeRevalidate;
            /// <summary>
            /// Generated field for button btnOtherValidationResumeRevalidate.
            /// </summary>
            protected MVCViewButton _btnOtherValidationResumeRevalidate;
            /// <summary>
            /// Generated field for div divRVSPanelContent.
            /// </summary>
            protected MVCViewDiv _divRVSPanelContent;
            /// <summary>
            /// Generated field for table tblRVST.
            /// </summary>
            protected MVCViewTable _tblRVST;
            /// <summary>
            /// Generated field for table row trValStep1.
            /// </summary>
            protected MVCViewTableRow _trValStep1;
            /// <summary>
            /// Generated field for table cell trValStep1TdRVSC1.
            /// </summary>
            protected MVCViewTableCell _trValStep1TdRVSC1;
            /// <summary>
            /// Generated field for image imgResumeDocumentModifiedIcon.
            /// </summary>
            protected MVCViewImage _imgResumeDocumentModifiedIcon;
            /// <summary>
            /// Generated field for table cell trValStep1TdRVSC2.
            /// </summary>
            protected MVCViewTableCell _trValStep1TdRVSC2;
            /// <summary>
            /// Generated field for label lblResumeDocumentModified.
            /// </summary>
            protected MVCViewLabel _lblResumeDocumentModified;
            /// <summary>
            /// Generated field for table row trValStep2.
            /// </summary>
            protected MVCViewTableRow _trValStep2;
            /// <summary>
            /// Generated field for table cell trValStep2TdRVSC3.
            /// </summary>
            protected MVCViewTableCell _trValStep2TdRVSC3;
            /// <summary>
            /// Generated field for image imgResumeCertificateValidIcon.
            /// </summary>
            protected MVCViewImage _imgResumeCertificateValidIcon;
            /// <summary>
            /// Generated field for table cell trValStep2TdRVSC4.
            /// </summary>
            protected MVCViewTableCell _trValStep2TdRVSC4;
            /// <summary>
            /// Generated field for label lblResumeCertificateValid.
            /// </summary>
            protected MVCViewLabel _lblResumeCertificateValid;
            /// <summary>
            /// Generated field for table row trValStep3.
            /// </summary>
            protected MVCViewTableRow _trValStep3;
            /// <summary>
            /// Generated field for table cell trValStep3TdRVSC5.
            /// </summary>
            protected MVCViewTableCell _trValStep3TdRVSC5;
            /// <summary>
            /// Generated field for image imgResumeSignatureTimestampIcon.
            /// </summary>
            protected MVCViewImage _imgResumeSignatureTimestampIcon;
            /// <summary>
            /// Generated field for table cell trValStep3TdRVSC6.
            /// </summary>
            protected MVCViewTableCell _trValStep3TdRVSC6;
            /// <summary>
            /// Generated field for label lblResumeSignatureTimestamp.
            /// </summary>
            protected MVCViewLabel _lblResumeSignatureTimestamp;
            /// <summary>
            /// Generated field for table row tblMainTrMainR6.
            /// </summary>
            protected MVCViewTableRow _tblMainTrMainR6;
            /// <summary>
            /// Generated field for table cell tblMainTrMainR6TdMainC6.
            /// </summary>
            protected MVCViewTableCell _tblMainTrMainR6TdMainC6;
            /// <summary>
            /// Generated field for button btnDigitalSignatureDetailCancel.
            /// </summary>
            protected MVCViewButton _btnDigitalSignatureDetailCancel;
            /// <summary>
            /// Generated field for button btnViewFullReport.
            /// </summary>
            protected MVCViewButton _btnViewFullReport;
            /// <summary>
            /// Generated field for button btnViewResume.
            /// </summary>
            protected MVCViewButton _btnViewResume;
            /// <summary>
            /// Generated field for div divUserBusinessCard.
            /// </summary>
            protected MVCViewDiv _divUserBusinessCard;
            /// <summary>
            /// Generated field for div divUserBusinessCardHeader.
            /// </summary>
            protected MVCViewDiv _divUserBusinessCardHeader;
            /// <summary>
            /// Generated field for table divUserBusinessCardHeaderTblUBCT.
            /// </summary>
            protected MVCViewTable _divUserBusinessCardHeaderTblUBCT;
            /// <summary>
            /// Generated field for table row divUserBusinessCardHeaderTblUBCTTrUBCR1.
            /// </summary>
            protected MVCViewTableRow _divUserBusinessCardHeaderTblUBCTTrUBCR1;
            /// <summary>
            /// Generated field for table cell divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1.
            /// </summary>
            protected MVCViewTableCell _divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1;
            /// <summary>
            /// Generated field for label lblUserProfileGen.
            /// </summary>
            protected MVCViewLabel _lblUserProfileGen;
            /// <summary>
            /// Generated field for table cell divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2.
            /// </summary>
            protected MVCViewTableCell _divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2;
            /// <summary>
            /// Generated field for image imgUBCCloseP2Gen.
            /// </summary>
            protected MVCViewImage _imgUBCCloseP2Gen;
            /// <summary>
            /// Generated field for div divUserBusinessCardContent.
            /// </summary>
            protected MVCViewDiv _divUserBusinessCardContent;
            /// <summary>
            /// Generated field for contentzone divUserBusinessCardContentCtzUserBusinessCardZone.
            /// </summary>
            protected MVCViewContentZone _divUserBusinessCardContentCtzUserBusinessCardZone;
            /// <summary>
            /// Generated field for div frmDigitalSignatureDetailFormDivHiddenElements.
            /// </summary>
            protected MVCViewDiv _frmDigitalSignatureDetailFormDivHiddenElements;
            /// <summary>
            /// Generated field for button btnInitValidation.
            /// </summary>
            protected MVCViewButton _btnInitValidation;
            
            /// <summary>
            /// Incoming parameter signatureId of action Index.
            /// </summary>
            private long? _indexSignatureId;
            /// <summary>
            /// Incoming parameter is4Community of action Index.
            /// </summary>
            private bool? _indexIs4Community;
            /// <summary>
            /// Incoming parameter processCodeBuyer of action Index.
            /// </summary>
            private string _indexProcessCodeBuyer;
            /// <summary>
            /// Incoming parameter processCodeSupplier of action Index.
            /// </summary>
            private string _indexProcessCodeSupplier;
            /// <summary>
            /// Incoming parameter signatureId of action FullReport.
            /// </summary>
            private long? _fullReportSignatureId;
            /// <summary>
            /// Incoming parameter is4Community of action FullReport.
            /// </summary>
            private bool? _fullReportIs4Community;
            /// <summary>
            /// Incoming parameter processCodeBuyer of action FullReport.
            /// </summary>
            private string _fullReportProcessCodeBuyer;
            /// <summary>
            /// Incoming parameter processCodeSupplier of action FullReport.
            /// </summary>
            private string _fullReportProcessCodeSupplier;
            

        #endregion
		#region Mehods
		/// <summary>
		/// Disables access validation at controller action level.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
		    return true; 
		}
		
		/// <summary>
        /// Returns available screen codes for Bread Crumb. Default is an empty list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
        
            return availableScreenCodes;
        }
		#endregion
    }
}
