/*
 * Defines the business transaction that initializes a signature-detail model, split into a
 * generated base class and a derived class, plus its input and output types. The generated base
 * fixes the transaction name and the non-billable flag, and supplies the credit-event hook. The
 * derived class holds the ExecuteInternal override, which is the step that sets Output. Input
 * carries a document id and an action name. Output carries document, signature and certificate
 * details as strings, plus raw certificate bytes and a document list.
 */
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities.Documents;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Web;
using System.Web.Mail;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Validation;
using System.Web.Security;
using System.Security;
using System.Web.UI;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
/********************************BEGIN CUSTOM NAMESPACES*********************/
/********************************END CUSTOM NAMESPACES***********************/

namespace Fenlalio.Receiver.Entities.Signaturedetail.BusinessTransactions
{
    #region ----- Generated Class -----
	public abstract class InitSignatureDetailModelBusinessTransactionGenerated : CommonLibrary.BusinessTransactions.BusinessTransaction
	{
                        
		/// <summary>
		/// This constructor registers the transaction under a fixed name as non-billable. The
		/// name-taking overload lets subclasses pick both values.
		/// </summary>
		public InitSignatureDetailModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("FenlalioReceiver.Signaturedetail.InitSignatureDetailModel", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); } 
		public InitSignatureDetailModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

		public InitSignatureDetailModelBusinessTransactionInput Input { get; set; }
		public InitSignatureDetailModelBusinessTransactionOuput Output { get; set; }
		
		/// <summary>
		/// Records a credit event named after the transaction plus "Event". When CreditInfoDetail
		/// is blank, the transaction's UniqueId string is used as the detail.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			//WARNING! This method is meant for automatic generated code. 
			//Modify in the Business Transaction supporting class, to override the base behavior. 
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail); 
		}
	}
	
	public class InitSignatureDetailModelBusinessTransaction : InitSignatureDetailModelBusinessTransactionGenerated
	{
		/// <summary>
		/// SetEventInfo runs in both this constructor and the base constructor, so it is called
		/// twice per instance.
		/// </summary>
		public InitSignatureDetailModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
		/// <summary>
		/// Builds a child transaction that shares the parent's application, session and process
		/// info, using the fixed name and non-billable flag.
		/// </summary>
		public InitSignatureDetailModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
		public InitSignatureDetailModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
		
		/// <summary>
		/// Only creates an empty output; every output property stays at its default (null), and
		/// Input is not read.
		/// </summary>
		protected override void ExecuteInternal()
		{
		    this.Output = new InitSignatureDetailModelBusinessTransactionOuput();
		}
	}
    #endregion ----- Generated Class -----

#region ----- Input Class -----
    public class InitSignatureDetailModelBusinessTransactionInputGenerated
    {
		
		/// <summary>
		/// Identifier of the document whose signature details are requested.
		/// </summary>
		public long DocumentId { get; set; }
		public string ControllerInitActionName { get; set; }
		
		#region ----- Constructors -----
		public InitSignatureDetailModelBusinessTransactionInputGenerated() {}
		#endregion ----- Constructors -----
		
   }
   
    public class InitSignatureDetailModelBusinessTransactionInput : InitSignatureDetailModelBusinessTransactionInputGenerated
    {
		#region ----- Constructors -----
		public InitSignatureDetailModelBusinessTransactionInput() {}
		#endregion ----- Constructors -----
   }
#endregion ----- Input Class -----
	

#region ----- Output Class -----
	/// <summary>
	/// Inherits from BusinessTransactionOutput, so it carries whatever common result data that base
	/// defines.
	/// </summary>
	public class InitSignatureDetailModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		public string DocumentInformationDescription { get; set; }
		public string DocumentInformationName { get; set; }
		public string DocumentInformationHash { get; set; }
		public string DocumentInformationHashSha1 { get; set; }
		public string SignatureInformationType { get; set; }
		/// <summary>
		/// Dates and other details are held as preformatted strings, not typed values.
		/// </summary>
		public string SignatureInformationDate { get; set; }
		public string SignatureInformationDocumentHash { get; set; }
		public string SignatureInformationValidation { get; set; }
		public string SignatureInformationDetail { get; set; }
		public string CertificateInformationSerialNumber { get; set; }
		public string CertificateInformationIssuedTo { get; set; }
		public string CertificateInformationIssuer { get; set; }
		public string CertificateInformationValidFrom { get; set; }
		public string CertificateInformationValidUntil { get; set; }
		public string CertificateInformationState { get; set; }
		/// <summary>
		/// Signature payload held as a string, while the certificate below is held as raw bytes.
		/// </summary>
		public string SignatureData { get; set; }
		/// <summary>
		/// Raw certificate bytes, kept alongside the formatted CertificateInformation strings.
		/// </summary>
		public byte[] CertificateData { get; set; }
		/// <summary>
		/// Documents list; like the other output properties, it stays null after ExecuteInternal.
		/// </summary>
		public CustomList<FenlalioReceiverDocument> Documents { get; set; }
	}
   
    /// <summary>
    /// Empty subclass that ExecuteInternal instantiates for Output.
    /// </summary>
    public class InitSignatureDetailModelBusinessTransactionOuput : InitSignatureDetailModelBusinessTransactionOuputGenerated
    {
    }
#endregion ----- Output Class -----
	
}
