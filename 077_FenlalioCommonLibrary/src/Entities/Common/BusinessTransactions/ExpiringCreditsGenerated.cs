/*
 * Declares the generated create-update-delete transaction for expiring credits, named
 * CommonLibrary.Common.CUDExpiringCredits and not billable by default. Its ExecuteInternal gathers
 * the input's three lists into one EntityList, saves it through
 * ExpiringCreditsGenerated.Repository, and then echoes the created and updated lists in the
 * output.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class CUDExpiringCreditsBusinessTransactionGenerated : BusinessTransaction
	{
		public CUDExpiringCreditsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CUDExpiringCredits", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDExpiringCreditsBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDExpiringCreditsBusinessTransactionInput Input { get; set; }
	
		public CUDExpiringCreditsBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Null or empty input lists are skipped, so a call with nothing to do still saves an
			// empty list; Input itself must be non-null.
			EntityList<ExpiringCredits> entityList = new EntityList<ExpiringCredits>();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToUpdate);
			}

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deletions travel as ids in RemovedIds, not as entities, and the output does not
				// report them.
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			ExpiringCreditsGenerated.Repository.Save(entityList);

			// Reached only when Save returns; a throwing Save leaves Output unassigned by this
			// run.
			Output = new CUDExpiringCreditsBusinessTransactionOuput();

			// For example three created and no updated credits give CreatedEntities of three and a
			// null UpdatedEntities.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<ExpiringCredits>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<ExpiringCredits>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}

		
	public class CUDExpiringCreditsBusinessTransactionInputGenerated
	{
				
		public CustomList<ExpiringCredits> EntitiesToCreate {get; set; }				
			
		public CustomList<ExpiringCredits> EntitiesToUpdate {get; set; }				
			
		public CustomList<long> EntitiesToDelete {get; set; }				
	}

	public class CUDExpiringCreditsBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
				
		public CustomList<ExpiringCredits> CreatedEntities {get; set; }				
			
		public CustomList<ExpiringCredits> UpdatedEntities {get; set; }				
	}
}
