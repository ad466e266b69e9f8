using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates SignPDFDocument BusinessTransaction
	/// <br/>
	/// <br/>Provides the base class to extend, adding/overriding methods for internal execution or event handling
	/// <br/>DO NOT change manually
	/// </summary>
	public class SignPDFDocumentBusinessTransaction : SignPDFDocumentBusinessTransactionGenerated
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransaction"/>
		/// </summary>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
		/// <remarks>Do not use this constructor unless you know what you are doing</remarks>
		public SignPDFDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Event information is registered again after the generated base constructor has run.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransaction"/>
		/// </summary>
        /// <param name="parent">The parent business transaction this BT is being called from</param>
		/// <remarks>To be used by Fenlalio Library base classes only</remarks>
        public SignPDFDocumentBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the parent's runtime information is reused, so the default name and
            // non-billable flag apply.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransaction"/>
		/// </summary>
        /// <param name="btName">The name of the business transaction</param>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
        /// <param name="isBillable">Specifies if this API call should be billed</param>
		/// <remarks>Do not use this constructor unless you know what you are doing</remarks>
		public SignPDFDocumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller-supplied name and billing flag are passed through to the base.
            this.SetEventInfo();
        }

        /// <summary>
        /// DO NOT FORGET TO CALL BASE METHOD
        /// <br/>Business logic must be implemented on this method, 
        /// it's common transaction logic will be handled by Fenlalio base <see cref="BusinessTransaction.Execute()"/> method
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output exists before the lookup, so a missing document still yields DocumentSigned
            // false instead of a null output.
            Output = new SignPDFDocumentBusinessTransactionOuput();

            Output.DocumentSigned = false;

            var _signedDocument = DocumentGenerated.Repository.GetById(this.Input.SignedDocument.Id);

            // An unknown document id returns without writing anything.
            if(_signedDocument == null) { return; }

            using (var _ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {

                #region Persist Signature Data

                // Unlike SignDocument, no file or timestamp checks are done. IsSigned,
                // HasEmbeddedSignature and FileId are always copied from the input.
                _signedDocument.IsSigned = this.Input.SignedDocument.IsSigned;
                _signedDocument.HasEmbeddedSignature = this.Input.SignedDocument.HasEmbeddedSignature;

                _signedDocument.FileId = this.Input.SignedDocument.FileId;

                _signedDocument.Persist();

                // SignedFile is required here. If it is null, this line throws and the scope is
                // rolled back.
                this.Input.SignedFile.DocumentFile = _signedDocument;
                FileGenerated.Repository.Insert(this.Input.SignedFile);

                this.Input.Signature.DocumentSignatures = _signedDocument;

                SignatureGenerated.Repository.Insert(this.Input.Signature);

                EventHelper.FillBusinessTransactionProcessInfo(BusinessTransaction.CurrentContext, null, null, this.Input.Signature.UniqueIdentifier, this.Input.Signature.ClassName, null);

                // Only qualified certificates produce a BT log entry. A null BusinessCertificate
                // throws before Complete.
                if (this.Input.Signature.BusinessCertificate.CertificateQualificationType ==
                    Fenlalio.CommonLibrary.Entities.Certificatekb.CertificateQualificationTypeEnum.Qualified)
                    this.CreateBTLogEntry(
                        "CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransaction",
                        null, null, null, null);
                // Nothing is committed unless execution reaches this line. DocumentSigned is set
                // only after it.
                _ts.Complete();

                this.Output.DocumentSigned = true;

                #endregion

            }
        }

    }
}
