/*
 * Loads one MenuItemParameter by id as a business transaction. Callers set Input.Id and, if they
 * want, Input.GetAuditFields, then execute. ExecuteInternal forwards both values to the
 * MenuItemParameter repository's GetById and puts the single entity it returns into a fresh
 * Output. As with the other lookups, each Input and Output is a property-bearing base class plus
 * an empty subclass.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;

    public abstract class MenuItemParameterGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the MenuItemParameterGetById name with billing off. The five-argument overload lets
        /// a caller give another name or make the run billable.
        /// </summary>
        public MenuItemParameterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.MenuItemParameterGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MenuItemParameterGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MenuItemParameterGetByIdBusinessTransactionInput Input { get; set; }
        public MenuItemParameterGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is created before the lookup, so it already exists when the repository call runs.
        /// If GetById returns null, QueryResult is simply null. A null Input fails with
        /// NullReferenceException when Input.Id is read.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new MenuItemParameterGetByIdBusinessTransactionOuput();
			Output.QueryResult = MenuItemParameterGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }

    public class MenuItemParameterGetByIdBusinessTransaction : MenuItemParameterGetByIdBusinessTransactionGenerated
    {
        public MenuItemParameterGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The parent supplies only its application, session and process objects, so this child
        /// always gets the default name and isBillable false, whatever the parent was created with.
        /// </summary>
        public MenuItemParameterGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MenuItemParameterGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MenuItemParameterGetByIdBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Unset, this stays 0, and GetById is then called with 0 rather than being skipped.
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// A null value is passed through to GetById untouched, alongside the id.
		/// </summary>
		public Nullable<bool> GetAuditFields { get; set; }
    }

    public class MenuItemParameterGetByIdBusinessTransactionInput : MenuItemParameterGetByIdBusinessTransactionInputGenerated
    {
    }

    public class MenuItemParameterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public MenuItemParameter QueryResult { get; set; }
    }

    public class MenuItemParameterGetByIdBusinessTransactionOuput : MenuItemParameterGetByIdBusinessTransactionOuputGenerated
    {
    }
}
