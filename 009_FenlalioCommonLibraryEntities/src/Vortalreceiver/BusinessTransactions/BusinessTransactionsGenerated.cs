/*
 * Holds six business transactions: five that create, update and delete one entity kind each
 * through a single repository save, and one that reads every document receiver. Each transaction
 * has an Input class the caller fills, an Output class the transaction fills, an abstract
 * Generated class with the logic, and a concrete class that adds constructors. The caller must set
 * Input before ExecuteInternal runs. ExecuteInternal reads Input, calls the entity's Repository,
 * and puts a new object in Output. Every transaction overrides CreditQueueManagement with the same
 * credit call, keyed on its Name.
 */
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Generated code
	#region CUDFenlalioPackageLotBusinessTransaction

	public partial class CUDFenlalioPackageLotBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// New lots to insert. If the list is null or empty it is skipped. Otherwise its items go
		/// into the save list ahead of EntitiesToUpdate.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageLot> EntitiesToCreate { get; set; }
		/// <summary>
		/// Lots to change, added to the save list after EntitiesToCreate. Nothing here removes
		/// duplicates, so an entity that is also in EntitiesToCreate goes into the save list twice.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageLot> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids, not entities, of the lots to delete. They go to the save list's RemovedIds, and no
		/// output property reports them.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public partial class CUDFenlalioPackageLotBusinessTransactionInput : CUDFenlalioPackageLotBusinessTransactionInputGenerated
	{
	}

	public partial class CUDFenlalioPackageLotBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// After the save, this holds the EntitiesToCreate items. It stays null when that input was
		/// null or empty, so readers must check for null, not for an empty list.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageLot> CreatedEntities { get; set; }
		/// <summary>
		/// Follows the same rule as CreatedEntities, filled from EntitiesToUpdate.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageLot> UpdatedEntities { get; set; }
	}

	public partial class CUDFenlalioPackageLotBusinessTransactionOuput : CUDFenlalioPackageLotBusinessTransactionOuputGenerated
	{
	}

	public abstract partial class CUDFenlalioPackageLotBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// ExecuteInternal reads this with no null check, so a null Input throws
		/// NullReferenceException on the first read.
		/// </summary>
		public CUDFenlalioPackageLotBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Gets a new object only after Repository.Save returns. If Save throws, this run leaves
		/// the earlier value in place.
		/// </summary>
		public CUDFenlalioPackageLotBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Passes the fixed transaction name and false as the billable flag. The base class and the
        /// credit call in CreditQueueManagement both see this name.
        /// </summary>
        public CUDFenlalioPackageLotBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDFenlalioPackageLot", applicationInfo, sessionInfo, processInfo, false)
        {
			// For the concrete subclass, this call runs first and the subclass constructor body
			// calls it again, so whatever SetEventInfo does happens twice per construction.
			SetEventInfo();
        }

        /// <summary>
        /// The caller picks the name and billable flag. The name chosen here also changes the
        /// credit event name that CreditQueueManagement builds.
        /// </summary>
        public CUDFenlalioPackageLotBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		/// <summary>
		/// Collects all three kinds of change into one EntityList, hands it to Repository.Save in
		/// one call, then reports what was created and updated. For example, two new lots, one
		/// changed lot and ids 7 and 9 give a save list of three entities (create items first) with
		/// RemovedIds 7 and 9. The output then holds two created lots and one updated lot.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Inserts and updates share this one list, and this method sets no marker on the list
			// telling new entries from changed ones.
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageLot> toSave = new EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageLot>();

			// A null list and an empty list are both skipped. An Input with nothing set still
			// reaches Save, with an empty list.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToCreate);
			}
			// Runs after the create step, so updated entities follow the new ones in toSave.
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToUpdate);
			}
			// RemovedIds carries the deletes through the same Save call as the inserts and
			// updates.
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				 toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// This is the only write in the method; every step before it only builds toSave.
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageLotGenerated.Repository.Save  (toSave);

			// A new output on each run, so lists from an earlier run on this instance are dropped.
			Output = new CUDFenlalioPackageLotBusinessTransactionOuput();

			// Repeats the null-or-empty test from before the save, so CreatedEntities exists only
			// when EntitiesToCreate had entries.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 // A new list, not the input list itself, so adding to Output.CreatedEntities
				 // later does not grow Input.EntitiesToCreate.
				 Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageLot>();
				 Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 // The same separate-list rule applies to updates.
				 Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageLot>();
				 Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}

		/// <summary>
		/// Sends the base class's credit parameterization, company code and user code, together
		/// with this transaction's Name, to the shared credit helper.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The credit event name is the transaction name plus "Event". For example,
			// "CommonLibrary.Vortalreceiver.CUDFenlalioPackageLot" becomes
			// "CommonLibrary.Vortalreceiver.CUDFenlalioPackageLotEvent". When CreditInfoDetail is
			// null, empty or only whitespace, this run's UniqueId is sent as the detail instead.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	public partial class CUDFenlalioPackageLotBusinessTransaction : CUDFenlalioPackageLotBusinessTransactionGenerated
	{
		 /// <summary>
		 /// Chains to the Generated constructor that takes no name, so the fixed name and a false
		 /// billable flag apply.
		 /// </summary>
		 public CUDFenlalioPackageLotBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			// This is the second SetEventInfo call for the instance; the base constructor made the
			// first.
			SetEventInfo();
        }
		
		 /// <summary>
		 /// For a transaction started from another one. It shares the parent's ApplicationInfo,
		 /// SessionInfo and ProcessInfo, but it takes the fixed name and a false billable flag, not
		 /// the parent's name.
		 /// </summary>
		 public CUDFenlalioPackageLotBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		 /// <summary>
		 /// Passes the name and billable flag unchanged to the Generated constructor with the same
		 /// parameters.
		 /// </summary>
		 public CUDFenlalioPackageLotBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	#endregion
	#region CUDFenlalioPackageSenderBusinessTransaction

	public partial class CUDFenlalioPackageSenderBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// Sender entities to insert, handled like the lot inputs: skipped when null or empty,
		/// otherwise placed before the updates in one save list.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageSender> EntitiesToCreate { get; set; }
		/// <summary>
		/// Added after the create items. An entity in both lists is added twice.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageSender> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of senders to delete. They travel in RemovedIds with the same save.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public partial class CUDFenlalioPackageSenderBusinessTransactionInput : CUDFenlalioPackageSenderBusinessTransactionInputGenerated
	{
	}

	public partial class CUDFenlalioPackageSenderBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Null when EntitiesToCreate was null or empty; otherwise a new list holding its items.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageSender> CreatedEntities { get; set; }
		/// <summary>
		/// Null unless EntitiesToUpdate had entries.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageSender> UpdatedEntities { get; set; }
	}

	public partial class CUDFenlalioPackageSenderBusinessTransactionOuput : CUDFenlalioPackageSenderBusinessTransactionOuputGenerated
	{
	}

	public abstract partial class CUDFenlalioPackageSenderBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Read with no null check in ExecuteInternal, so it must be assigned first.
		/// </summary>
		public CUDFenlalioPackageSenderBusinessTransactionInput Input { get; set; }
		public CUDFenlalioPackageSenderBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Default name and a false billable flag. This name identifies the transaction to the base
        /// class and to the credit call.
        /// </summary>
        public CUDFenlalioPackageSenderBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDFenlalioPackageSender", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public CUDFenlalioPackageSenderBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		/// <summary>
		/// Same flow as the lot transaction: build one save list, call the sender Repository.Save
		/// once, then rebuild Output from the create and update inputs.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender> toSave = new EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender>();

			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToUpdate);
			}
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				 // Deletes go through the same save as inserts and updates.
				 toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// The single write. Output is not touched until it returns.
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSenderGenerated.Repository.Save  (toSave);

			// Set only after Save succeeds.
			Output = new CUDFenlalioPackageSenderBusinessTransactionOuput();

			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender>();
				 Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender>();
				 Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}

		/// <summary>
		/// Same credit call as in the lot transaction, so the only difference between them is this
		/// instance's Name.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	public partial class CUDFenlalioPackageSenderBusinessTransaction : CUDFenlalioPackageSenderBusinessTransactionGenerated
	{
		 public CUDFenlalioPackageSenderBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
		
		 /// <summary>
		 /// Reuses the parent's application, session and process info. The name is this
		 /// transaction's default one, not the parent's.
		 /// </summary>
		 public CUDFenlalioPackageSenderBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		 public CUDFenlalioPackageSenderBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	#endregion
	#region CUDFenlalioReceiptBusinessTransaction

	public partial class CUDFenlalioReceiptBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// Receipts to insert. They are skipped when null or empty and otherwise go first in the
		/// save list.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceipt> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceipt> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of receipts to delete. They are passed on through RemovedIds and not reported back
		/// in Output.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public partial class CUDFenlalioReceiptBusinessTransactionInput : CUDFenlalioReceiptBusinessTransactionInputGenerated
	{
	}

	public partial class CUDFenlalioReceiptBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Stays null when there was nothing to create.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceipt> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceipt> UpdatedEntities { get; set; }
	}

	public partial class CUDFenlalioReceiptBusinessTransactionOuput : CUDFenlalioReceiptBusinessTransactionOuputGenerated
	{
	}

	public abstract partial class CUDFenlalioReceiptBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Must be set before execution; a null Input fails at the first property read.
		/// </summary>
		public CUDFenlalioReceiptBusinessTransactionInput Input { get; set; }
		public CUDFenlalioReceiptBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Not billable by default. Use the five-argument constructor to choose a name or billing.
        /// </summary>
        public CUDFenlalioReceiptBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDFenlalioReceipt", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public CUDFenlalioReceiptBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		/// <summary>
		/// For example, an empty EntitiesToCreate, three receipts to update and no deletes give a
		/// save list of three entities. The output then has CreatedEntities null and
		/// UpdatedEntities with three items.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt> toSave = new EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt>();

			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToUpdate);
			}
			// Both null and empty delete lists leave RemovedIds as the EntityList created it.
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				 toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// One Save call covers creates, updates and deletes for receipts.
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptGenerated.Repository.Save  (toSave);

			// Replaces any Output left from a previous run of this instance.
			Output = new CUDFenlalioReceiptBusinessTransactionOuput();

			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt>();
				 Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt>();
				 Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}

		/// <summary>
		/// The same Name-based credit call used by every transaction in this namespace.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	public partial class CUDFenlalioReceiptBusinessTransaction : CUDFenlalioReceiptBusinessTransactionGenerated
	{
		 public CUDFenlalioReceiptBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
		
		 /// <summary>
		 /// Child transaction constructor. It copies the three info objects from the parent and
		 /// keeps this transaction's default name.
		 /// </summary>
		 public CUDFenlalioReceiptBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		 public CUDFenlalioReceiptBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	#endregion
	#region CUDFenlalioReceiptAttachmentBusinessTransaction

	public partial class CUDFenlalioReceiptAttachmentBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// Attachments to insert, placed before any updates in the shared save list.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptAttachment> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptAttachment> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of attachments to delete, passed in RemovedIds.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public partial class CUDFenlalioReceiptAttachmentBusinessTransactionInput : CUDFenlalioReceiptAttachmentBusinessTransactionInputGenerated
	{
	}

	public partial class CUDFenlalioReceiptAttachmentBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Null unless EntitiesToCreate had at least one entry.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptAttachment> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptAttachment> UpdatedEntities { get; set; }
	}

	public partial class CUDFenlalioReceiptAttachmentBusinessTransactionOuput : CUDFenlalioReceiptAttachmentBusinessTransactionOuputGenerated
	{
	}

	public abstract partial class CUDFenlalioReceiptAttachmentBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Read unguarded by ExecuteInternal; assign it first.
		/// </summary>
		public CUDFenlalioReceiptAttachmentBusinessTransactionInput Input { get; set; }
		public CUDFenlalioReceiptAttachmentBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Fixed default name with billable set to false.
        /// </summary>
        public CUDFenlalioReceiptAttachmentBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDFenlalioReceiptAttachment", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public CUDFenlalioReceiptAttachmentBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		/// <summary>
		/// For example, with only deletes for ids 4 and 5, the save list holds no entities and
		/// RemovedIds holds 4 and 5. Save still runs, and Output then has both lists null.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment> toSave = new EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>();

			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToUpdate);
			}
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				 // Deletes share the one save with the inserts and updates.
				 toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// The single repository write for this transaction.
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachmentGenerated.Repository.Save  (toSave);

			// New output, set only after Save returns.
			Output = new CUDFenlalioReceiptAttachmentBusinessTransactionOuput();

			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>();
				 Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>();
				 Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}

		/// <summary>
		/// Same credit call as the other transactions, keyed on this instance's Name.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	public partial class CUDFenlalioReceiptAttachmentBusinessTransaction : CUDFenlalioReceiptAttachmentBusinessTransactionGenerated
	{
		 public CUDFenlalioReceiptAttachmentBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
		
		 /// <summary>
		 /// Shares the parent's application, session and process info and uses the default name.
		 /// </summary>
		 public CUDFenlalioReceiptAttachmentBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		 public CUDFenlalioReceiptAttachmentBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	#endregion
	#region CUDFenlalioReceiptRecipientBusinessTransaction

	public partial class CUDFenlalioReceiptRecipientBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// Recipients to insert, skipped when null or empty, otherwise placed first in the save
		/// list.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptRecipient> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptRecipient> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of recipients to delete, sent through RemovedIds.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public partial class CUDFenlalioReceiptRecipientBusinessTransactionInput : CUDFenlalioReceiptRecipientBusinessTransactionInputGenerated
	{
	}

	public partial class CUDFenlalioReceiptRecipientBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Null when nothing was created.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptRecipient> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptRecipient> UpdatedEntities { get; set; }
	}

	public partial class CUDFenlalioReceiptRecipientBusinessTransactionOuput : CUDFenlalioReceiptRecipientBusinessTransactionOuputGenerated
	{
	}

	public abstract partial class CUDFenlalioReceiptRecipientBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Must be assigned before execution.
		/// </summary>
		public CUDFenlalioReceiptRecipientBusinessTransactionInput Input { get; set; }
		public CUDFenlalioReceiptRecipientBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Default name, not billable.
        /// </summary>
        public CUDFenlalioReceiptRecipientBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDFenlalioReceiptRecipient", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public CUDFenlalioReceiptRecipientBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		/// <summary>
		/// Same create, update and delete flow as the other CUD transactions here, for recipient
		/// entities.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient> toSave = new EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>();

			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 toSave.AddRange(Input.EntitiesToUpdate);
			}
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				 toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// One Save for all recipient changes.
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipientGenerated.Repository.Save  (toSave);

			// Built after the save, so a failed Save leaves Output from any earlier run unchanged.
			Output = new CUDFenlalioReceiptRecipientBusinessTransactionOuput();

			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				 Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>();
				 Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				 Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>();
				 Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}

		/// <summary>
		/// Same credit call, keyed on Name.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	public partial class CUDFenlalioReceiptRecipientBusinessTransaction : CUDFenlalioReceiptRecipientBusinessTransactionGenerated
	{
		 public CUDFenlalioReceiptRecipientBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
		
		 /// <summary>
		 /// Child transaction constructor: parent info, default name.
		 /// </summary>
		 public CUDFenlalioReceiptRecipientBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		 public CUDFenlalioReceiptRecipientBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	#endregion
	#region DocumentReceiverGetAllBusinessTransaction

	public partial class DocumentReceiverGetAllBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// Passed unchanged to Repository.GetAll. A null value is forwarded as null, not turned
		/// into false.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
	
	public partial class DocumentReceiverGetAllBusinessTransactionInput : DocumentReceiverGetAllBusinessTransactionInputGenerated
	{
	}

	public partial class DocumentReceiverGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Holds whatever GetAll returns, unfiltered.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<DocumentReceiver> QueryResult { get; set; }
	}

	public partial class DocumentReceiverGetAllBusinessTransactionOuput : DocumentReceiverGetAllBusinessTransactionOuputGenerated
	{
	}

	public abstract partial class DocumentReceiverGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// ExecuteInternal reads GetAuditFields from this without a null check.
		/// </summary>
		public DocumentReceiverGetAllBusinessTransactionInput Input { get; set; }
		public DocumentReceiverGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Default name for the read transaction, not billable.
        /// </summary>
        public DocumentReceiverGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.DocumentReceiverGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public DocumentReceiverGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		/// <summary>
		/// Read-only: it makes no save. Output is created before GetAll runs, so if GetAll throws,
		/// Output already holds a new object with QueryResult unset. This differs from the CUD
		/// transactions, which set Output only after their save.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new DocumentReceiverGetAllBusinessTransactionOuput();
			Output.QueryResult = Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiverGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// Credit is sent the same way as for the CUD transactions, so reads produce a credit
			// event as well.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	public partial class DocumentReceiverGetAllBusinessTransaction : DocumentReceiverGetAllBusinessTransactionGenerated
	{
		 public DocumentReceiverGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
		
		 /// <summary>
		 /// Shares the parent's application, session and process info and uses the default read
		 /// name.
		 /// </summary>
		 public DocumentReceiverGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		 public DocumentReceiverGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	#endregion

	#endregion
}
