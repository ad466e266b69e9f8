using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Caching;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
	/// <para>Class that models transaction with the objective of making operations for C (create) UD (update delete) operations of File.</para>
	/// </summary>
	public abstract class CUDFileBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{

		/// <summary>
		/// Constructor for the class CUDFileBusinessTransaction
		/// </summary>
		public CUDFileBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
			: base("CommonLibrary.Documents.CUDFile", applicationInfo, sessionInfo, processInfo, false)  {
			
			SetEventInfo();

		}
		
		/// <summary>
		/// Constructor for the class with the possibility to put a diferent name
		/// </summary>
		public CUDFileBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
					: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)  {
			
			SetEventInfo();

		}

		/// <summary>
		/// Input object
		/// </summary>
		public CUDFileBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of the business transaction that gathers the information related to the C UD results from the File 
		/// </summary>
		public CUDFileBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Performs the task of executing the business transaction
		/// </summary>
		protected override void ExecuteInternal()
		{

			// Creates, updates and deletes all go into this one list, so a single repository call
			// saves them together.
			var entityListToSave = new EntityList<File>();

			// A null or empty list is skipped; each of the three lists may be left out on its own.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				// Created and updated records share the same list. The Save call decides which is
				// which, because nothing here marks them apart.
				entityListToSave.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entityListToSave.AddRange(Input.EntitiesToUpdate);
			}

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deletion works only by Int64 id through RemovedIds. A record passed for deletion
				// is not loaded or checked here.
				entityListToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// If this call throws, Output is never set and stays as it was, which may be null.
			Entities.Documents.FileGenerated.Repository.Save(entityListToSave);

			// A new Output is made on each run. CreatedEntities and UpdatedEntities stay null when
			// their input list was null or empty.
			Output = new CUDFileBusinessTransactionOuput();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<File>();
				// These are the same instances that were passed to Save. Any change Save made to
				// them shows here.
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<File>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}

		}

		#region Credit
		/// <summary>
		/// Overriden method to define a Credit BT parameterization
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// When CreditInfoDetail is null or whitespace, UniqueId is reported in its place. The
			// event name is Name plus "Event", so "CommonLibrary.Documents.CUDFile" becomes
			// "CommonLibrary.Documents.CUDFileEvent".
			EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
				GetCreditParameterization(),
				GetCompanyCode(),
				GetUserCode(),
				Name + "Event",
				Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
				);
		}
		#endregion
		
	}
}
