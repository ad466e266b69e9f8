/*
 * Exposes the batch input service as a concrete class that adds no members of its own, so each
 * operation comes unchanged from the abstract base class, while this type adds the
 * IBatchinputService contract.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Batchinput;
	using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
	using Fenlalio.CommonLibrary.SOA;
	using ApplicationInfo = Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo;
	using SessionInfo = Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo;
	using ProcessInfo = Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo;







  public class BatchinputService : BatchinputServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Batchinput.IBatchinputService
  {
  	
  }
}
