/*
 * Declares the WCF contract for the logging operations and the enums those operations exchange.
 * Every operation takes one request message object and returns one response message object named
 * after it, so all inputs and outputs travel inside those wrappers. The interface keeps no state
 * and imposes no call order. The enums belong to the wire contract as much as the interface does,
 * because their members are serialized by name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	#region // ========== SERVICE CONTRACT ==========

	/// <summary>
	/// The Namespace value becomes the XML namespace of the contract's messages and metadata.
	/// Changing it breaks clients built against the current value, even when no operation changes.
	/// </summary>
	[ServiceContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Logging")]
	public interface ILoggingService : IService
	{
		/// <summary>
		/// By default each operation is exposed under its method name. Renaming a method, or its
		/// request or response type, changes what callers must send. A method added without
		/// [OperationContract] stays off the contract.
		/// </summary>
		[OperationContract]
		StoredProcedureLogGetAllResponseMessage StoredProcedureLogGetAll(StoredProcedureLogGetAllRequestMessage request);

		[OperationContract]
		SaveFenlalioLostSessionResponseMessage SaveFenlalioLostSession(SaveFenlalioLostSessionRequestMessage request);

		[OperationContract]
		ServiceOperationCallLogGetByIdResponseMessage ServiceOperationCallLogGetById(ServiceOperationCallLogGetByIdRequestMessage request);

		[OperationContract]
		InitSendReportModelResponseMessage InitSendReportModel(InitSendReportModelRequestMessage request);

		[OperationContract]
		BTLogGetByIdResponseMessage BTLogGetById(BTLogGetByIdRequestMessage request);

		/// <summary>
		/// POTSearch, POTSearchV2 and POTSearchV2ForGrid are separate operations, each with its own
		/// ordering enum below. Only the POTSearch ordering enum offers many columns; the V2 and
		/// V2ForGrid ones offer EventDate alone.
		/// </summary>
		[OperationContract]
		POTSearchV2ForGridResponseMessage POTSearchV2ForGrid(POTSearchV2ForGridRequestMessage request);

		[OperationContract]
		RaiseBTLogEventResponseMessage RaiseBTLogEvent(RaiseBTLogEventRequestMessage request);

		[OperationContract]
		ServiceOperationExecutionLogGetAllResponseMessage ServiceOperationExecutionLogGetAll(ServiceOperationExecutionLogGetAllRequestMessage request);

		[OperationContract]
		POTCountSearchQueryResponseMessage POTCountSearchQuery(POTCountSearchQueryRequestMessage request);

		[OperationContract]
		CUDServiceOperationExecutionLogResponseMessage CUDServiceOperationExecutionLog(CUDServiceOperationExecutionLogRequestMessage request);

		[OperationContract]
		CUDStoredProcedureLogResponseMessage CUDStoredProcedureLog(CUDStoredProcedureLogRequestMessage request);

		[OperationContract]
		POTSearchExportResponseMessage POTSearchExport(POTSearchExportRequestMessage request);

		[OperationContract]
		FenlalioLostSessionGetByIdResponseMessage FenlalioLostSessionGetById(FenlalioLostSessionGetByIdRequestMessage request);

		[OperationContract]
		InitPOTWarningPageModelResponseMessage InitPOTWarningPageModel(InitPOTWarningPageModelRequestMessage request);

		[OperationContract]
		CUDServiceOperationCallLogResponseMessage CUDServiceOperationCallLog(CUDServiceOperationCallLogRequestMessage request);

		[OperationContract]
		MVCRequestLogGetAllResponseMessage MVCRequestLogGetAll(MVCRequestLogGetAllRequestMessage request);

		[OperationContract]
		ServiceOperationExecutionLogGetByIdResponseMessage ServiceOperationExecutionLogGetById(ServiceOperationExecutionLogGetByIdRequestMessage request);

		[OperationContract]
		POTSearchV2ResponseMessage POTSearchV2(POTSearchV2RequestMessage request);

		[OperationContract]
		ServiceOperationCallLogGetAllResponseMessage ServiceOperationCallLogGetAll(ServiceOperationCallLogGetAllRequestMessage request);

		[OperationContract]
		EventTypesFromBTLogResponseMessage EventTypesFromBTLog(EventTypesFromBTLogRequestMessage request);

		[OperationContract]
		ObjectTypesFromNIELogResponseMessage ObjectTypesFromNIELog(ObjectTypesFromNIELogRequestMessage request);

		[OperationContract]
		MVCRequestLogGetByIdResponseMessage MVCRequestLogGetById(MVCRequestLogGetByIdRequestMessage request);

		[OperationContract]
		POTSearchResponseMessage POTSearch(POTSearchRequestMessage request);

		[OperationContract]
		CUDMVCRequestLogResponseMessage CUDMVCRequestLog(CUDMVCRequestLogRequestMessage request);

		[OperationContract]
		POTSearchV2ExportResponseMessage POTSearchV2Export(POTSearchV2ExportRequestMessage request);

		[OperationContract]
		StoredProcedureLogGetByIdResponseMessage StoredProcedureLogGetById(StoredProcedureLogGetByIdRequestMessage request);
	}

	#endregion

	#region // ========== DATA CONTRACTS ==========

	/// <summary>
	/// No member has an explicit value, so members are numbered 0, 1, 2, 3 in declaration order:
	/// OnlyGetNotIndexedNumbers is 0 and IndexAll is 3. Inserting a member in the middle shifts the
	/// integer of every later member, while the names sent on the wire stay the same.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum IndexingMethodTypeDataContract
	{
		[EnumMember]
		OnlyGetNotIndexedNumbers,
		
		[EnumMember]
		IndexNotIndexed,
		
		[EnumMember]
		IndexById,
		
		[EnumMember]
		IndexAll,
		
	}

	[Serializable]
	[DataContract]
	public enum NIEActionDataContract
	{
		[EnumMember]
		Read,

		[EnumMember]
		Create,

		[EnumMember]
		Update,

		[EnumMember]
		Delete,

	}

	[Serializable]
	[DataContract]
	public enum NIEActionResultDataContract
	{
		[EnumMember]
		Success,

		[EnumMember]
		Failure,

	}

	/// <summary>
	/// Four of the seven states begin with Skipped. This is not a flags enum, so code that treats
	/// every skip alike has to test each of the four.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum NIELogIndexStateDataContract
	{
		[EnumMember]
		Waiting,
		
		[EnumMember]
		InProgress,
		
		[EnumMember]
		Done,
		
		[EnumMember]
		Skipped,
		
		[EnumMember]
		SkippedWithError,
		
		[EnumMember]
		SkippedDuplicate,
		
		[EnumMember]
		SkippedNotFound,
		
		
	}

	/// <summary>
	/// Each sortable column is an ASC member directly followed by its DESC member. Every ASC value
	/// is therefore even and its DESC one higher: SessionIDASC is 0, SessionIDDESC is 1,
	/// EventDateASC is 12 and EventDateDESC is 13. Adding a column anywhere but the end renumbers
	/// the columns after it.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum POTSearchOrderParamDataContract
	{	
		[EnumMember]
		SessionIDASC,
		
		[EnumMember]
		SessionIDDESC,
		
		[EnumMember]
		CompanyCodeASC,
		
		[EnumMember]
		CompanyCodeDESC,
		
		[EnumMember]
		UserCodeASC,
		
		[EnumMember]
		UserCodeDESC,
		
		[EnumMember]
		RemoteHostAddressASC,
		
		[EnumMember]
		RemoteHostAddressDESC,
		
		[EnumMember]
		FrontEndAddressASC,
		
		[EnumMember]
		FrontEndAddressDESC,
		
		[EnumMember]
		BackEndAddressASC,
		
		[EnumMember]
		BackEndAddressDESC,
		
		[EnumMember]
		EventDateASC,
		
		[EnumMember]
		EventDateDESC,
		
		[EnumMember]
		FailureReasonASC,
		
		[EnumMember]
		FailureReasonDESC,
		
		[EnumMember]
		ResultTypeASC,
		
		[EnumMember]
		ResultTypeDESC,
		
		[EnumMember]
		ProcessCodeBuyerSideASC,
		
		[EnumMember]
		ProcessCodeBuyerSideDESC,
		
		[EnumMember]
		ProcessCodeSupplierSideASC,
		
		[EnumMember]
		ProcessCodeSupplierSideDESC,
		
		[EnumMember]
		DocumentIdentifierASC,
		
		[EnumMember]
		DocumentIdentifierDESC,
		
		[EnumMember]
		DocumentTypeASC,
		
		[EnumMember]
		DocumentTypeDESC,
		
		[EnumMember]
		EventNumberASC,
		
		[EnumMember]
		EventNumberDESC,
		
	}


	/// <summary>
	/// Only EventDate is offered, so EventDateASC is 0 and EventDateDESC is 1. The identically
	/// named members of POTSearchV2OrderParamDataContract belong to a different type and need a
	/// cast to move between the two.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum POTSearchV2ForGridOrderParamDataContract
	{	
		[EnumMember]
		EventDateASC,
		
		[EnumMember]
		EventDateDESC,
		
	}

	[Serializable]
	[DataContract]
	public enum POTSearchV2OrderParamDataContract
	{	
		[EnumMember]
		EventDateASC,
		
		[EnumMember]
		EventDateDESC,
		
	}
	
	#endregion

	#region // ========== CUSTOM MERGE REGION DATA ==========
	#endregion

}
