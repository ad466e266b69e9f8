/*
 * Declares a WCF service contract for batch input processes with ten operations: five Init
 * operations that return models, two searches, a CUD call, a lookup by unique identifier, and
 * RunBatchInput. Each operation takes one request message object and returns one response message
 * object. The contract itself sets no order between these calls.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput {
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	// ----------------------------------------------------------------------

	[ServiceContract(Namespace = "http://www.alnedex.example/commonlibrary/Batchinput")]
	public interface IBatchinputService : IService
	{

		/// <summary>
		/// An OperationContract with no arguments leaves IsOneWay false, so the caller waits for
		/// the response message. The SOAP action is built from the contract namespace, the
		/// interface name and the method name, so renaming this method breaks clients already built
		/// against it.
		/// </summary>
		[OperationContract()]
		InitBatchInputProcessParameterInputModelResponseMessage InitBatchInputProcessParameterInputModel(InitBatchInputProcessParameterInputModelRequestMessage request);

		[OperationContract()]
		InitBatchInputProcessDisplayModelResponseMessage InitBatchInputProcessDisplayModel(InitBatchInputProcessDisplayModelRequestMessage request);

		[OperationContract()]
		InitBatchInputProcessManagementBulkActionModelResponseMessage InitBatchInputProcessManagementBulkActionModel(InitBatchInputProcessManagementBulkActionModelRequestMessage request);

		[OperationContract()]
		InitBatchInputProcessManagementModelResponseMessage InitBatchInputProcessManagementModel(InitBatchInputProcessManagementModelRequestMessage request);

		[OperationContract()]
		InitBatchInputProcessEditModelResponseMessage InitBatchInputProcessEditModel(InitBatchInputProcessEditModelRequestMessage request);

		/// <summary>
		/// The indexed search and the plain search below are separate operations with their own
		/// message types, so changing one leaves the other's wire shape untouched.
		/// </summary>
		[OperationContract()]
		BatchInputProcessIndexedSearchResponseMessage BatchInputProcessIndexedSearch(BatchInputProcessIndexedSearchRequestMessage request);

		[OperationContract()]
		BatchInputProcessSearchResponseMessage BatchInputProcessSearch(BatchInputProcessSearchRequestMessage request);

		[OperationContract()]
		CUDBatchInputProcessResponseMessage CUDBatchInputProcess(CUDBatchInputProcessRequestMessage request);

		[OperationContract()]
		BatchInputProcessGetByUniqueIdentifierResponseMessage BatchInputProcessGetByUniqueIdentifier(BatchInputProcessGetByUniqueIdentifierRequestMessage request);

		[OperationContract()]
		RunBatchInputResponseMessage RunBatchInput(RunBatchInputRequestMessage request);

	}
}
