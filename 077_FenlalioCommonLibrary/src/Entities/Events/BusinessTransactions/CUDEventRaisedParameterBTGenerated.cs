using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Entities.Events;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// Base business transaction that creates, updates and deletes EventRaisedParameter entities.
    /// </summary>
    public abstract class CUDEventRaisedParameterBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {

        public CUDEventRaisedParameterBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Events.CUDEventRaisedParameter", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }
		
        public CUDEventRaisedParameterBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		public CUDEventRaisedParameterBusinessTransactionInput Input
		{
			get;
			set;
		}
		
        /// <summary>
        /// Returns the output of the transaction
        /// </summary>
		public CUDEventRaisedParameterBusinessTransactionOuput Output{get;set;}

        /// <summary>
        /// Executes the transaction
        /// </summary>
		protected override void ExecuteInternal()
		{
			// Creates, updates and deletes all go through one Save call on a single list.
			EntityList<EventRaisedParameter> list = new EntityList<EventRaisedParameter>();
			// A null or empty list is skipped; a null Input throws here.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				list.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				list.AddRange(Input.EntitiesToUpdate);
			}
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deletions are given only by id, through RemovedIds.
				list.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			EventRaisedParameterGenerated.Repository.Save(list);
			this.Output = new CUDEventRaisedParameterBusinessTransactionOuput();
			// Output holds the same instances as the input; a list left empty in the input stays
			// null in the output.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				this.Output.CreatedEntities = new CustomList<EventRaisedParameter>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				this.Output.UpdatedEntities = new CustomList<EventRaisedParameter>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}
    /// <summary>
    /// This class is used as the input parameter of the CUDEventRaisedParameterBusinessTransaction class.
    /// </summary>
    public class CUDEventRaisedParameterBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets or sets the EventRaisedParameter entities to be created
		/// </summary>
		public CustomList<EventRaisedParameter> EntitiesToCreate {get;set;}

		/// <summary>
		/// Gets or sets the EventRaisedParameter entities to be updated
		/// </summary>
		public CustomList<EventRaisedParameter> EntitiesToUpdate {get;set;}
		/// <summary>
		/// Ids of the entities to delete; a null or empty list deletes nothing.
		/// </summary>
		public CustomList<long> EntitiesToDelete {get;set;}
	}
    /// <summary>
    /// This class returns the output of the generated transaction.
    /// </summary>
    public class CUDEventRaisedParameterBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the EventRaisedParameter entities created
		/// </summary>
		public CustomList<EventRaisedParameter> CreatedEntities {get;set;}

		/// <summary>
		/// Gets or sets the EventRaisedParameter entities updated
		/// </summary>
		public CustomList<EventRaisedParameter> UpdatedEntities {get;set;}

	}
}
