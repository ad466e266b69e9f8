/*
 * Defines six business transactions over application profiles: listing all profile owners,
 * fetching one owner by id, two profile searches, and bulk activation and deactivation of user
 * profiles. Each operation pairs an abstract class with a concrete class. The abstract class fixes
 * the transaction name and billable flag and implements ExecuteInternal, and the concrete class
 * only adds constructors. Each operation also has input and output classes built the same way. A
 * caller builds a concrete transaction and assigns Input. ExecuteInternal then creates a fresh
 * Output and fills it from a static repository. The two state-changing operations are billable by
 * default and the four queries are not.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Base for the owner list query. The name passed to BusinessTransaction identifies the
    /// transaction, and the false flag marks it as not billable unless the five-argument
    /// constructor is used instead.
    /// </summary>
    public abstract class ApplicationProfileOwnerGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructor
		/// <summary>
		/// Default path used by the concrete class. The name string and billable flag are fixed
		/// here, so every instance built through it reports the same identity.
		/// </summary>
		public ApplicationProfileOwnerGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("CommonLibrary.AppProfiles.ApplicationProfileOwnerGetAll", applicationInfo, sessionInfo, processInfo, false) 
        {
			// Runs after the base constructor has set the application, session and process
			// context. The concrete subclass calls SetEventInfo again from its own constructors,
			// so it runs once per level of the chain.
			SetEventInfo();
        }

        /// <summary>
        /// Lets a caller reuse this execution logic under another transaction name and choose
        /// whether it is billable.
        /// </summary>
        public ApplicationProfileOwnerGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	
		#region Properties
		/// <summary>
		/// Must be assigned before execution. ExecuteInternal reads Input.GetAuditFields without a
		/// null check, so an unset Input ends in a NullReferenceException.
		/// </summary>
		public ApplicationProfileOwnerGetAllBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Null until the transaction executes, and each run replaces it with a new instance.
		/// </summary>
		public ApplicationProfileOwnerGetAllBusinessTransactionOuput Output { get; set; }

        #endregion Properties
	
		#region Methods

		/// <summary>
		/// Creates the output before calling the repository. If the repository throws, Output is
		/// left as a new empty object rather than holding an earlier run's result.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new ApplicationProfileOwnerGetAllBusinessTransactionOuput();
            
			// GetAuditFields is passed through as a nullable bool, so null, true and false all
			// reach the repository unchanged.
			Output.QueryResult = ApplicationProfileOwnerGenerated.Repository.GetAll(Input.GetAuditFields);
			
		}
		#endregion
	}

	#region Business TransactionReal
	/// <summary>
	/// The class callers instantiate. It adds no behaviour of its own, only constructors that route
	/// to the abstract base.
	/// </summary>
	public class ApplicationProfileOwnerGetAllBusinessTransaction : ApplicationProfileOwnerGetAllBusinessTransactionGenerated
	{
		#region Constructor
        public ApplicationProfileOwnerGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
			SetEventInfo();
        }

        /// <summary>
        /// Creates the query as a child of another transaction by copying that parent's
        /// ApplicationInfo, SessionInfo and ProcessInfo. The parent must not be null, since its
        /// properties are read in the base call.
        /// </summary>
        public ApplicationProfileOwnerGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
        	SetEventInfo();
        }

		public ApplicationProfileOwnerGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	#region Input/Output
	public class ApplicationProfileOwnerGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable, so a caller that never sets it sends null to Repository.GetAll rather than
		/// false.
		/// </summary>
		public Nullable<Boolean> GetAuditFields { get; set; }
		
	}

	public class ApplicationProfileOwnerGetAllBusinessTransactionInput : ApplicationProfileOwnerGetAllBusinessTransactionInputGenerated 
	{
	}
	#endregion

	#region Output
	public class ApplicationProfileOwnerGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Holds exactly what Repository.GetAll returned. Nothing here substitutes an empty list if
		/// the repository returns null.
		/// </summary>
		public CustomList<ApplicationProfileOwner> QueryResult { get; set; }
			
	}

    public class ApplicationProfileOwnerGetAllBusinessTransactionOuput : ApplicationProfileOwnerGetAllBusinessTransactionOuputGenerated
	{
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Same shape as the list query, but for a single owner looked up by identifier and registered
    /// under its own transaction name.
    /// </summary>
    public abstract class ApplicationProfileOwnerGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructor
		public ApplicationProfileOwnerGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("CommonLibrary.AppProfiles.ApplicationProfileOwnerGetById", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public ApplicationProfileOwnerGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	
		#region Properties
		public ApplicationProfileOwnerGetByIdBusinessTransactionInput Input { get; set; }

		public ApplicationProfileOwnerGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion Properties
	
		#region Methods

		protected override void ExecuteInternal()
		{
			Output = new ApplicationProfileOwnerGetByIdBusinessTransactionOuput();
            
			// Input.Id and Input.GetAuditFields go straight to GetById. If Id was never assigned,
			// the call is made with 0.
			Output.QueryResult = ApplicationProfileOwnerGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
			
		}
		#endregion
	}

	#region Business TransactionReal
	public class ApplicationProfileOwnerGetByIdBusinessTransaction : ApplicationProfileOwnerGetByIdBusinessTransactionGenerated
	{
		#region Constructor
        public ApplicationProfileOwnerGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
			SetEventInfo();
        }

        /// <summary>
        /// Child-transaction constructor: the new lookup shares the parent's application, session
        /// and process context instead of receiving them separately.
        /// </summary>
        public ApplicationProfileOwnerGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
        	SetEventInfo();
        }

		public ApplicationProfileOwnerGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	#region Input/Output
	public class ApplicationProfileOwnerGetByIdBusinessTransactionInputGenerated
	{
        /// <summary>
        /// A plain Int64 with no validation in this class, defaulting to 0 when the caller does not
        /// assign it.
        /// </summary>
        public Int64 Id { get; set; }
        public Nullable<Boolean> GetAuditFields { get; set; }
		
	}

	public class ApplicationProfileOwnerGetByIdBusinessTransactionInput : ApplicationProfileOwnerGetByIdBusinessTransactionInputGenerated 
	{
	}
	#endregion

	#region Output
	public class ApplicationProfileOwnerGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// A single owner rather than a list. It holds whatever GetById returned, including null if
		/// that is what comes back.
		/// </summary>
		public ApplicationProfileOwner QueryResult { get; set; }
			
	}

    public class ApplicationProfileOwnerGetByIdBusinessTransactionOuput : ApplicationProfileOwnerGetByIdBusinessTransactionOuputGenerated
	{
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Profile search driven by a parameters object. The work is done by the ApplicationUserProfile
    /// repository, not the owner repository used by the two queries above.
    /// </summary>
    public abstract class ApplicationProfileSearchBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructor
		public ApplicationProfileSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("CommonLibrary.AppProfiles.ApplicationProfileSearch", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public ApplicationProfileSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	
		#region Properties
		public ApplicationProfileSearchBusinessTransactionInput Input { get; set; }

		public ApplicationProfileSearchBusinessTransactionOuput Output { get; set; }

        #endregion Properties
	
		#region Methods

		protected override void ExecuteInternal()
		{
			Output = new ApplicationProfileSearchBusinessTransactionOuput();
            
			// QueryParameters is handed over as one object, so the filtering happens inside the
			// repository call. A null QueryParameters is forwarded without a check here.
			Output.QueryResult = ApplicationUserProfileGenerated.Repository.ApplicationProfileSearch(Input.QueryParameters);
			
		}
		#endregion
	}

	#region Business TransactionReal
	public class ApplicationProfileSearchBusinessTransaction : ApplicationProfileSearchBusinessTransactionGenerated
	{
		#region Constructor
        public ApplicationProfileSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
			SetEventInfo();
        }

        public ApplicationProfileSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
        	SetEventInfo();
        }

		public ApplicationProfileSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	#region Input/Output
	public class ApplicationProfileSearchBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Carries the search criteria as a whole. No default is set, so it stays null unless the
		/// caller assigns it.
		/// </summary>
		public ApplicationProfileSearchQueryParameters QueryParameters { get; set; }
		
	}

	public class ApplicationProfileSearchBusinessTransactionInput : ApplicationProfileSearchBusinessTransactionInputGenerated 
	{
	}
	#endregion

	#region Output
	public class ApplicationProfileSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Each element is an ApplicationProfileSearchQueryResultSet row, not a full profile
		/// entity.
		/// </summary>
		public CustomList<ApplicationProfileSearchQueryResultSet> QueryResult { get; set; }
			
	}

    public class ApplicationProfileSearchBusinessTransactionOuput : ApplicationProfileSearchBusinessTransactionOuputGenerated
	{
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Description-based variant of the profile search. It has its own parameter and result-set
    /// types but the same execution pattern and a non-billable default.
    /// </summary>
    public abstract class ApplicationProfileSearchByDescriptionBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructor
		public ApplicationProfileSearchByDescriptionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("CommonLibrary.AppProfiles.ApplicationProfileSearchByDescription", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public ApplicationProfileSearchByDescriptionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	
		#region Properties
		public ApplicationProfileSearchByDescriptionBusinessTransactionInput Input { get; set; }

		public ApplicationProfileSearchByDescriptionBusinessTransactionOuput Output { get; set; }

        #endregion Properties
	
		#region Methods

		protected override void ExecuteInternal()
		{
			Output = new ApplicationProfileSearchByDescriptionBusinessTransactionOuput();
            
			// Calls the description search on the ApplicationUserProfile repository and stores the
			// returned list directly as the output.
			Output.QueryResult = ApplicationUserProfileGenerated.Repository.ApplicationProfileSearchByDescription(Input.QueryParameters);
			
		}
		#endregion
	}

	#region Business TransactionReal
	public class ApplicationProfileSearchByDescriptionBusinessTransaction : ApplicationProfileSearchByDescriptionBusinessTransactionGenerated
	{
		#region Constructor
        public ApplicationProfileSearchByDescriptionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
			SetEventInfo();
        }

        public ApplicationProfileSearchByDescriptionBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
        	SetEventInfo();
        }

		public ApplicationProfileSearchByDescriptionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	#region Input/Output
	public class ApplicationProfileSearchByDescriptionBusinessTransactionInputGenerated
	{
		public ApplicationProfileSearchByDescriptionQueryParameters QueryParameters { get; set; }
		
	}

	public class ApplicationProfileSearchByDescriptionBusinessTransactionInput : ApplicationProfileSearchByDescriptionBusinessTransactionInputGenerated 
	{
	}
	#endregion

	#region Output
	public class ApplicationProfileSearchByDescriptionBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Rows typed for the description search, which differ from the general search's result
		/// set.
		/// </summary>
		public CustomList<ApplicationProfileSearchByDescriptionQueryResultSet> QueryResult { get; set; }
			
	}

    public class ApplicationProfileSearchByDescriptionBusinessTransactionOuput : ApplicationProfileSearchByDescriptionBusinessTransactionOuputGenerated
	{
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Bulk activation of user profiles. Unlike the queries, the default constructor passes true,
    /// so instances built through it are billable.
    /// </summary>
    public abstract class ApplicationUserProfileActivateBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructor
		public ApplicationUserProfileActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("CommonLibrary.AppProfiles.ApplicationUserProfileActivate", applicationInfo, sessionInfo, processInfo, true) 
        {
			SetEventInfo();
        }

        public ApplicationUserProfileActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	
		#region Properties
		public ApplicationUserProfileActivateBusinessTransactionInput Input { get; set; }

		public ApplicationUserProfileActivateBusinessTransactionOuput Output { get; set; }

        #endregion Properties
	
		#region Methods

		/// <summary>
		/// When the id list is null, this only creates the empty Output. Otherwise, if the
		/// repository's CreateNIELog returns true, the affected entities are loaded and added to
		/// the processed list before the bulk state change. When CreateNIELog is false, only the
		/// update runs.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new ApplicationUserProfileActivateBusinessTransactionOuput();
			if(Input.ApplicationUserProfilesToActivate != null)
			{
				if(ApplicationUserProfileGenerated.Repository.CreateNIELog())
				{
					// Loaded before BulkUpdateActivationState runs, so the entities added to the
					// processed list are read ahead of the change. Moving this after the update
					// would read them once they are already active.
					var list = ApplicationUserProfileGenerated.Repository.GetByIds(Input.ApplicationUserProfilesToActivate);
					if(list != null)
					{
						// Recorded with NIEActionEnum.Edit, so activation appears as an edit
						// rather than a separate action kind. The third argument comes from the
						// repository's IndexNIEData. Skipped when GetByIds returns null.
						AddEntityToProcessedList(list, NIEActionEnum.Edit, ApplicationUserProfileGenerated.Repository.IndexNIEData());
					}
				}
				// Sets every listed id to BaseStateEnum.Active in one repository call. It runs
				// whether or not a processed-list entry was made.
				ApplicationUserProfileGenerated.Repository.BulkUpdateActivationState(Input.ApplicationUserProfilesToActivate, BaseStateEnum.Active);
			}
			
		}
		#endregion
	}

	#region Business TransactionReal
	public class ApplicationUserProfileActivateBusinessTransaction : ApplicationUserProfileActivateBusinessTransactionGenerated
	{
		#region Constructor
        public ApplicationUserProfileActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
			SetEventInfo();
        }

        public ApplicationUserProfileActivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
        	SetEventInfo();
        }

		public ApplicationUserProfileActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	#region Input/Output
	public class ApplicationUserProfileActivateBusinessTransactionInputGenerated
	{
        /// <summary>
        /// Ids of the profiles to activate. If null, both the processed-list step and the update
        /// are skipped.
        /// </summary>
        public EntityIdListDataRecord ApplicationUserProfilesToActivate { get; set; }
		
	}

	public class ApplicationUserProfileActivateBusinessTransactionInput : ApplicationUserProfileActivateBusinessTransactionInputGenerated 
	{
	}
	#endregion

	#region Output
	/// <summary>
	/// Adds no fields. Activation results reach the caller only through what
	/// BusinessTransactionOutput itself provides.
	/// </summary>
	public class ApplicationUserProfileActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
	}

    public class ApplicationUserProfileActivateBusinessTransactionOuput : ApplicationUserProfileActivateBusinessTransactionOuputGenerated
	{
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Mirror of the activation transaction, also billable by default. The only difference in
    /// execution is the target state passed to the bulk update.
    /// </summary>
    public abstract class ApplicationUserProfileDeactivateBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructor
		public ApplicationUserProfileDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("CommonLibrary.AppProfiles.ApplicationUserProfileDeactivate", applicationInfo, sessionInfo, processInfo, true) 
        {
			SetEventInfo();
        }

        public ApplicationUserProfileDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	
		#region Properties
		public ApplicationUserProfileDeactivateBusinessTransactionInput Input { get; set; }

		public ApplicationUserProfileDeactivateBusinessTransactionOuput Output { get; set; }

        #endregion Properties
	
		#region Methods

		/// <summary>
		/// Same order as activation: a null id list means no work. Otherwise it adds optional
		/// processed-list entries read before the change, then runs the bulk update.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new ApplicationUserProfileDeactivateBusinessTransactionOuput();
			if(Input.ApplicationUserProfilesToDeactivate != null)
			{
				if(ApplicationUserProfileGenerated.Repository.CreateNIELog())
				{
					var list = ApplicationUserProfileGenerated.Repository.GetByIds(Input.ApplicationUserProfilesToDeactivate);
					if(list != null)
					{
						// Stored as an Edit, the same action kind activation uses, so the
						// processed list does not itself distinguish the two directions.
						AddEntityToProcessedList(list, NIEActionEnum.Edit, ApplicationUserProfileGenerated.Repository.IndexNIEData());
					}
				}
				// Writes BaseStateEnum.Inactive for all listed ids. The same repository method
				// serves both directions, with the state chosen by this argument.
				ApplicationUserProfileGenerated.Repository.BulkUpdateActivationState(Input.ApplicationUserProfilesToDeactivate, BaseStateEnum.Inactive);
			}
			
		}
		#endregion
	}

	#region Business TransactionReal
	public class ApplicationUserProfileDeactivateBusinessTransaction : ApplicationUserProfileDeactivateBusinessTransactionGenerated
	{
		#region Constructor
        public ApplicationUserProfileDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
			SetEventInfo();
        }

        public ApplicationUserProfileDeactivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
        	SetEventInfo();
        }

		public ApplicationUserProfileDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}
		#endregion Constructor
	}
	#endregion
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	#region Input/Output
	public class ApplicationUserProfileDeactivateBusinessTransactionInputGenerated
	{
        /// <summary>
        /// Ids of the profiles to deactivate. If null, the transaction completes with an empty
        /// Output and no repository calls.
        /// </summary>
        public EntityIdListDataRecord ApplicationUserProfilesToDeactivate { get; set; }
		
	}

	public class ApplicationUserProfileDeactivateBusinessTransactionInput : ApplicationUserProfileDeactivateBusinessTransactionInputGenerated 
	{
	}
	#endregion

	#region Output
	public class ApplicationUserProfileDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
	}

    /// <summary>
    /// Empty output type, kept so deactivation has the same input and output pairing as the other
    /// transactions.
    /// </summary>
    public class ApplicationUserProfileDeactivateBusinessTransactionOuput : ApplicationUserProfileDeactivateBusinessTransactionOuputGenerated
	{
	}
	#endregion
}
