/*
 * Runs one create-update-delete pass over CreditQueue entities. The caller sets Input first.
 * ExecuteInternal then puts the create and update lists into one EntityList, attaches the delete
 * ids as RemovedIds and passes everything to the CreditQueue repository in a single Save. Only
 * after that does it build Output from the same input lists. The concrete class only adds
 * constructors, one of which takes application, session and process info from another transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDCreditQueueBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Fixes the transaction name to the CreditQueue CUD name and passes false for the flag
		/// that the other constructor calls isBillable.
		/// </summary>
		public CUDCreditQueueBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDCreditQueue", 
			applicationInfo,
			sessionInfo,
			processInfo,
			false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a subclass or caller choose the name and the billable flag instead of the fixed
		/// values.
		/// </summary>
		public CUDCreditQueueBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be set before ExecuteInternal runs, because a null Input throws at the first list
		/// check.
		/// </summary>
		public CUDCreditQueueBusinessTransactionInput Input { get; set; }

		public CUDCreditQueueBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			// Creates and updates go into this one list with no marker of which is which. For
			// example, 2 creates, 1 update and delete ids 7 and 9 give three entities here and 7
			// and 9 in RemovedIds.
			var toSave = new EntityList<CreditQueue>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToUpdate);
			}

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// One Save call carries all three kinds of change, and if it throws, Output below is
			// not replaced.
			CreditQueueGenerated.Repository.Save(toSave);

			// Output is rebuilt on each run, and a list whose input was null or empty stays null
			// rather than empty.
			Output = new CUDCreditQueueBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<CreditQueue>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<CreditQueue>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}

	public class CUDCreditQueueBusinessTransaction : CUDCreditQueueBusinessTransactionGenerated
	{
		public CUDCreditQueueBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(
			applicationInfo,
			sessionInfo,
			processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's application, session and process info so both transactions run in
		/// the same context.
		/// </summary>
		public CUDCreditQueueBusinessTransaction(BusinessTransaction parent) : base(
			parent.ApplicationInfo,
			parent.SessionInfo,
			parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDCreditQueueBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
	}
}
