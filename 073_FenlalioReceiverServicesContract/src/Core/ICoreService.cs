/*
 * Declares the core service contract, with eight request-response operations, and five
 * enumerations used by its messages. Like the other contracts here, it extends IService and sends
 * enum members by name. Several of the enums have a single member, so they fix one allowed value
 * while keeping a typed slot that both sides agree on.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[ServiceContract(Namespace = "http://www.procurement.example/vortalreceiver/Core")] 
	public interface ICoreService : IService
	{
		[OperationContract()]
		InitProposalEditModelResponseMessage InitProposalEditModel(InitProposalEditModelRequestMessage request);

		[OperationContract()]
		SubmitCountryXMLResponseMessage SubmitCountryXML(SubmitCountryXMLRequestMessage request);

		[OperationContract()]
		SubmitProcedureRulesResponseMessage SubmitProcedureRules(SubmitProcedureRulesRequestMessage request);

		[OperationContract()]
		SerializeRuleResponseMessage SerializeRule(SerializeRuleRequestMessage request);

		[OperationContract()]
		InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage InitFenlalioReceiverReceiptTimeStampInformationDisplayModel(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage request);

		[OperationContract()]
		InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage request);

		[OperationContract()]
		SubmitFenlalioEnvelopeResponseMessage SubmitFenlalioEnvelope(SubmitFenlalioEnvelopeRequestMessage request);

		[OperationContract()]
		InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage InitFenlalioReceiverReceiptGeneralInfoDisplayModel(InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage request);


	}

	/// <summary>
	/// Proposal is the only member and also the default 0, so an unset field reads as Proposal. Any
	/// other kind of document needs a new member known to both client and server.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum DocumentTypeDataContract
	{
		[EnumMember]
		Proposal
	}

	/// <summary>
	/// Yes is 0, No is 1 and Partial is 2, so an unassigned field reads as Yes. Code producing this
	/// value must set No or Partial explicitly.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum IsSignedDataContract
	{
		[EnumMember]
		Yes, 
		[EnumMember]
		No, 
		[EnumMember]
		Partial
	}

	/// <summary>
	/// Limited is 0, so an unassigned procedure type reads as Limited.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum ProcedureTypeDataContract
	{
		[EnumMember]
		Limited, 
		[EnumMember]
		Open
	}

	/// <summary>
	/// Submission is the only member, so every receipt event carries Submission.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum ReceiptEventDataContract
	{
		[EnumMember]
		Submission
	}

	/// <summary>
	/// Procedure is the only member, so every scope carries Procedure.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum ScopeDataContract
	{
		[EnumMember]
		Procedure
	}
}
