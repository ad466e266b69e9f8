using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Entities.Events;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// Base business transaction that creates, updates and deletes EventRaised entities.
    /// </summary>
    public abstract class CUDEventRaisedBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {

        public CUDEventRaisedBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Events.CUDEventRaised", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }
		
        public CUDEventRaisedBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		public CUDEventRaisedBusinessTransactionInput Input
		{
			get;
			set;
		}
		
        /// <summary>
        /// Returns the output of the transaction
        /// </summary>
		public CUDEventRaisedBusinessTransactionOuput Output{get;set;}

        /// <summary>
        /// Executes the transaction
        /// </summary>
		protected override void ExecuteInternal()
		{
			// Creates, updates and deletes all go through one Save call on a single list.
			EntityList<EventRaised> list = new EntityList<EventRaised>();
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
			EventRaisedGenerated.Repository.Save(list);
			this.Output = new CUDEventRaisedBusinessTransactionOuput();
			// Output holds the same instances as the input, as they stand after Save.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				this.Output.CreatedEntities = new CustomList<EventRaised>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				this.Output.UpdatedEntities = new CustomList<EventRaised>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}
    /// <summary>
    /// This class is used as the input parameter of the CUDEventRaisedBusinessTransaction class.
    /// </summary>
    public class CUDEventRaisedBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets or sets the EventRaised entities to be created
		/// </summary>
		public CustomList<EventRaised> EntitiesToCreate {get;set;}

		/// <summary>
		/// Gets or sets the EventRaised entities to be updated
		/// </summary>
		public CustomList<EventRaised> EntitiesToUpdate {get;set;}
		/// <summary>
		/// Ids of the entities to delete; a null or empty list deletes nothing.
		/// </summary>
		public CustomList<long> EntitiesToDelete {get;set;}
	}
    /// <summary>
    /// This class returns the output of the generated transaction.
    /// </summary>
    public class CUDEventRaisedBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the EventRaised entities created
		/// </summary>
		public CustomList<EventRaised> CreatedEntities {get;set;}

		/// <summary>
		/// Gets or sets the EventRaised entities updated
		/// </summary>
		public CustomList<EventRaised> UpdatedEntities {get;set;}

	}
}
