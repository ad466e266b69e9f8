/*
 * Looks up one MenuItem by its numeric id as a business transaction. The caller builds the
 * concrete class, assigns Input with an Id and an optional audit-fields flag, then runs it.
 * ExecuteInternal passes both values to the MenuItem repository and stores the returned entity in
 * a new Output. The Input and Output types each split into a base class that holds the properties
 * and an empty subclass that the transaction refers to.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;

    public abstract class MenuItemGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the transaction name to the MenuItemGetById identifier and passes false for
        /// isBillable; only the five-argument overload lets a caller choose either value.
        /// </summary>
        public MenuItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.MenuItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MenuItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MenuItemGetByIdBusinessTransactionInput Input { get; set; }
        public MenuItemGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned before this runs, because reading Input.Id from a null Input
        /// throws NullReferenceException. Output is rebuilt on every run, so executing twice never
        /// leaves the earlier result in place.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new MenuItemGetByIdBusinessTransactionOuput();
			Output.QueryResult = MenuItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }

    public class MenuItemGetByIdBusinessTransaction : MenuItemGetByIdBusinessTransactionGenerated
    {
        public MenuItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process context, but not its name or
        /// billing. The call chains through the three-argument base constructor, so the child is
        /// always named MenuItemGetById and is non-billable.
        /// </summary>
        public MenuItemGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MenuItemGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MenuItemGetByIdBusinessTransactionInputGenerated
    {
		/// <summary>
		/// A long defaults to 0, so an Input whose Id was never set sends GetById an id of 0.
		/// </summary>
		public long Id { get; set; }
		public Nullable<bool> GetAuditFields { get; set; }
    }

    public class MenuItemGetByIdBusinessTransactionInput : MenuItemGetByIdBusinessTransactionInputGenerated
    {
    }

    public class MenuItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public MenuItem QueryResult { get; set; }
    }

    public class MenuItemGetByIdBusinessTransactionOuput : MenuItemGetByIdBusinessTransactionOuputGenerated
    {
    }
}
