/*
 * Runs a create-update-delete batch for CreditsCount entities. After Input is set, ExecuteInternal
 * merges creates and updates into one EntityList, places the delete ids in RemovedIds and saves
 * everything through the CreditsCount repository in one call before filling Output from the input
 * lists. Unlike the sibling CUD transactions, this one also overrides CreditQueueManagement so it
 * reports a credit event through EventCreditManagementHelper. The concrete class only adds
 * constructors, one of them from a parent transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDCreditsCountBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Uses the fixed CreditsCount CUD name and passes false as the billable flag.
		/// </summary>
		public CUDCreditsCountBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDCreditsCount", 
			applicationInfo,
			sessionInfo,
			processInfo,
			false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a caller set the name and billable flag. Name also feeds the event name built in
		/// CreditQueueManagement.
		/// </summary>
		public CUDCreditsCountBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Has to be set before execution, since ExecuteInternal reads it without a null check.
		/// </summary>
		public CUDCreditsCountBusinessTransactionInput Input { get; set; }

		public CUDCreditsCountBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			// Creates and updates are merged without a marker. With 3 creates and 1 update, toSave
			// holds four entities.
			var toSave = new EntityList<CreditsCount>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToUpdate);
			}

			// Delete ids ride on RemovedIds of the same list, so all changes go through the single
			// Save below.
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// If Save throws, Output is not rebuilt.
			CreditsCountGenerated.Repository.Save(toSave);

			// Rebuilt on each run, with each list left null when its input was null or empty.
			Output = new CUDCreditsCountBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<CreditsCount>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<CreditsCount>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
		
		/// <summary>
		/// Replaces the base CreditQueueManagement. It passes the credit parameterization, the
		/// company and user codes, an event name made by appending "Event" to Name, Name itself,
		/// and a detail text. The detail is CreditInfoDetail unless that is null, empty or
		/// whitespace only, in which case UniqueId's string form is used. For example, a
		/// CreditInfoDetail of "  " sends UniqueId.ToString().
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	public class CUDCreditsCountBusinessTransaction : CUDCreditsCountBusinessTransactionGenerated
	{
		public CUDCreditsCountBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(
			applicationInfo,
			sessionInfo,
			processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Copies application, session and process info from a parent transaction so this one runs
		/// in the same context.
		/// </summary>
		public CUDCreditsCountBusinessTransaction(BusinessTransaction parent) : base(
			parent.ApplicationInfo,
			parent.SessionInfo,
			parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDCreditsCountBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
	}
}
