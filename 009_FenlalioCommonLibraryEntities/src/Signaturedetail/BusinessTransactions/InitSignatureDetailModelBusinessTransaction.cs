/*
 * Defines a business transaction that is run under the fixed name
 * "CommonLibrary.Signaturedetail.InitSignatureDetailModel", along with its input and output
 * holders. The abstract generated class does the work: its execute step only sets a fresh, empty
 * output. Its credit hook reports one event per run, named after the transaction. The concrete
 * class adds constructors for direct use, for a parent transaction, and for child transactions
 * with their own name and billing flag. Each constructor calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ComponentModel.DataAnnotations;
using System;


using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Signaturedetail.BusinessTransactions
{
	public abstract class InitSignatureDetailModelBusinessTransactionGenerated: BusinessTransaction
	{
		/// <summary>
		/// Passes false as the last base argument, which the other constructor names isBillable.
		/// </summary>
		public InitSignatureDetailModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Signaturedetail.InitSignatureDetailModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary> Contructor for polymorphism (child business transactions).
		/// </summary>
		public InitSignatureDetailModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#region Public Properties
		/// <summary>
		/// The execute step shown here does not read this input.
		/// </summary>
		public InitSignatureDetailModelBusinessTransactionInput Input { get; set; }
		public InitSignatureDetailModelBusinessTransactionOuput Output { get; set; }
		#endregion

        #region Public override methods

        protected override void ExecuteInternal()
		{
			// A new output replaces any earlier one on each run. Every nullable field stays null
			// and the arrays stay unset, so callers get no signature data from this step alone.
			this.Output = new InitSignatureDetailModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus "Event". When CreditInfoDetail is null,
			// empty or whitespace, the run's UniqueId is sent as the detail instead.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
		#endregion
	}

    public class InitSignatureDetailModelBusinessTransaction : InitSignatureDetailModelBusinessTransactionGenerated
	{
		#region Public Methods and Operators

		/// <summary> Class constructor.</summary>
        public InitSignatureDetailModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Runs under the parent's application, session and process info with the default name, and
		/// ignores the parent's name and billing flag.
		/// </summary>
		public InitSignatureDetailModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
		}

		#endregion

		#region Constructors

		/// <summary> Contructor for polymorphism (child business transactions)</summary>
		public InitSignatureDetailModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#endregion
	}

	public class InitSignatureDetailModelBusinessTransactionInputGenerated
	{
		#region Public Properties

		 /// <summary>
		 /// This id is a plain long, while the output's id is nullable and is left null by
		 /// ExecuteInternal.
		 /// </summary>
		 public  long SignatureId {get;set;}
		 public  bool Is4Community {get;set;}
		 public  string ProcessCodeBuyer {get;set;}
		 public  string ProcessCodeSupplier {get;set;}
		 public  string ControllerInitActionName {get;set;}
		#endregion
	}

	public class InitSignatureDetailModelBusinessTransactionInput : InitSignatureDetailModelBusinessTransactionInputGenerated
	{
		#region Public Methods and Operators

		#endregion
	}

	/// <summary>
	/// Fields are nullable or reference types, so a value that is not filled in stays null rather
	/// than getting a default such as false or 0.
	/// </summary>
	public class InitSignatureDetailModelBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		#region Public Properties
		 public long? SignatureId {get;set;}
		 public string  FileId {get;set;}
		 public string  DocumentId {get;set;}
		 public bool? IsEncrypted {get;set;}
		 public bool? OtherValidation {get;set;}
		 public bool? CanValidate {get;set;}
		 public bool? Is4Community {get;set;}
		 public string DocumentInformationDescription {get;set;}
		 public string DocumentInformationName {get;set;}
		 public string DocumentInformationHash {get;set;}
		 public string SignatureInformationType {get;set;}
		 public string SignatureInformationDate {get;set;}
		 public string SignatureInformationDocumentModified {get;set;}
		 public string SignatureRepresentative {get;set;}
		 public string SignatureInformationValidation {get;set;}
		 public string SignatureInformationDetail {get;set;}
		 public string CertificateInformationSerialNumber {get;set;}
		 public string CertificateInformationIssuedTo {get;set;}
		 public string CertificateInformationIssuer {get;set;}
		 public string CertificateInformationValidFrom {get;set;}
		 public string CertificateInformationValidUntil {get;set;}
		 public string CertificateInformationState {get;set;}
		 public string SignatureData {get;set;}
		 /// <summary>
		 /// Raw byte arrays, unlike the other certificate and signature fields, which are kept as
		 /// strings.
		 /// </summary>
		 public byte[] CertificateData {get;set;}
		 public byte[] OCSPRequest {get;set;}
		 public string OCSPAddress {get;set;}
		 public bool? Representative {get;set;}
		 public string ResumeDocumentModifiedIcon {get;set;}
		 public string ResumeDocumentModified {get;set;}
		 public string ResumeCertificateValidIcon {get;set;}
		 public string ResumeCertificateValid {get;set;}
		 public string ResumeSignatureTimestampIcon {get;set;}
		 public string ResumeSignatureTimestamp {get;set;}
		 public string ValidationHeader {get;set;}
		 /// <summary>
		 /// The only date field that is typed as a date; the other signature and certificate dates
		 /// are strings.
		 /// </summary>
		 public DateTime? ValidationDate {get;set;}
		 public string ResumeSignedBy {get;set;}
		 public string BCUserCode {get;set;}
		 public string SignatureUniqueIdentifier {get;set;}
		 public string ProcessCodeBuyer {get;set;}
		 public string ProcessCodeSupplier { get; set; }
		#endregion
	}

	public class InitSignatureDetailModelBusinessTransactionOuput : InitSignatureDetailModelBusinessTransactionOuputGenerated
	{
		#region Public Methods and Operators

		#endregion
	}
}
