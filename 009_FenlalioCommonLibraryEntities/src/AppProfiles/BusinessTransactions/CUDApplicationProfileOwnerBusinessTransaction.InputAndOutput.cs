/*
 * Supplies the concrete transaction class for ApplicationProfileOwner records, together with the
 * request and result shapes it uses. Callers fill an Input with entities to create, entities to
 * update and ids to delete, and read the created and updated entities back from an Output. Each
 * constructor hands its context to the base class and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class CUDApplicationProfileOwnerBusinessTransaction : CUDApplicationProfileOwnerBusinessTransactionGenerated
    {
		public CUDApplicationProfileOwnerBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Reuses the application, session and process context of an enclosing transaction; a null
		/// parent throws before the base constructor runs.
		/// </summary>
		public CUDApplicationProfileOwnerBusinessTransaction(BusinessTransaction parent) 
		: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
        public CUDApplicationProfileOwnerBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }
	
	public class CUDApplicationProfileOwnerBusinessTransactionInputGenerated
	{
			
			
			public CustomList<ApplicationProfileOwner> EntitiesToCreate { get; set; }
			public CustomList<ApplicationProfileOwner> EntitiesToUpdate { get; set; }
			/// <summary>
			/// Deletions are identified only by id, as long values, rather than by entity objects.
			/// </summary>
			public CustomList<long> EntitiesToDelete { get; set; }
			

	}
	
	public class CUDApplicationProfileOwnerBusinessTransactionInput : CUDApplicationProfileOwnerBusinessTransactionInputGenerated
	{   
	}
	public class CUDApplicationProfileOwnerBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		public CustomList<ApplicationProfileOwner> CreatedEntities { get; set; }
		public CustomList<ApplicationProfileOwner> UpdatedEntities { get; set; }
	}
	
	public class CUDApplicationProfileOwnerBusinessTransactionOuput: CUDApplicationProfileOwnerBusinessTransactionOuputGenerated
	{   
	}
}
