/*
 * Declares the WCF contract for job self-monitoring. Job reports can be fetched by id, by name and
 * host, all at once, or by search, and job-log entries can be created and searched. One operation
 * sends an action to a job controller. The contract also declares the enums for job actions, job
 * events and job-log ordering.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
	#region // ========== SERVICE CONTRACT ==========

	[ServiceContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Selfmonitoring")]
	public interface ISelfmonitoringService : IService
	{
		[OperationContract]
		JobReportGetAllResponseMessage JobReportGetAll(JobReportGetAllRequestMessage request);

		[OperationContract]
		JobControllerPerformActionResponseMessage JobControllerPerformAction(JobControllerPerformActionRequestMessage request);

		[OperationContract]
		JobLogCreateNewEntryResponseMessage JobLogCreateNewEntry(JobLogCreateNewEntryRequestMessage request);

		[OperationContract]
		JobReportGetByIdResponseMessage JobReportGetById(JobReportGetByIdRequestMessage request);

		[OperationContract]
		JobReportGetByNameAndHostResponseMessage JobReportGetByNameAndHost(JobReportGetByNameAndHostRequestMessage request);

		[OperationContract]
		JobReportSearchQueryResponseMessage JobReportSearchQuery(JobReportSearchQueryRequestMessage request);

		[OperationContract]
		JobLogSearchQueryResponseMessage JobLogSearchQuery(JobLogSearchQueryRequestMessage request);

		[OperationContract]
		JobReportSearch4MVCMANResponseMessage JobReportSearch4MVCMAN(JobReportSearch4MVCMANRequestMessage request);
	}

	#endregion

	#region // ========== DATA CONTRACTS ==========

	[Serializable]
	[DataContract]
	public enum JobActionDataContract
	{
		[EnumMember]
		Start,

		[EnumMember]
		Stop,

		[EnumMember]
		Pause,

		[EnumMember]
		Resume,

	}

	/// <summary>
	/// The first four members repeat JobActionDataContract with the same numbers, Start 0 through
	/// Resume 3. Error (4) and KeepAlive (5) come after them. The two enums are still separate
	/// types, so turning an action into an event needs a cast.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum JobEventDataContract
	{
		[EnumMember]
		Start,

		[EnumMember]
		Stop,

		[EnumMember]
		Pause,

		[EnumMember]
		Resume,

		[EnumMember]
		Error,

		[EnumMember]
		KeepAlive,

	}

	[Serializable]
	[DataContract]
	public enum JobLogSearchQueryOrderParamDataContract
	{	
		[EnumMember]
		VersionDateASC,
		
		[EnumMember]
		VersionDateDESC,
		
	}

	#endregion

	#region // ========== CUSTOM MERGE REGION DATA ==========
	#endregion
}
