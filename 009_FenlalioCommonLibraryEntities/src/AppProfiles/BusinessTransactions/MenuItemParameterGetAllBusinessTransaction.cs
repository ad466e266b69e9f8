/*
 * Fetches every MenuItemParameter as a business transaction whose only input is an optional
 * audit-fields flag. ExecuteInternal reads Input.GetAuditFields, passes it to the
 * MenuItemParameter repository's GetAll, and puts the returned CustomList into a new Output. Input
 * and Output each consist of a base class that holds the properties and an empty subclass. Every
 * constructor on both transaction classes ends with a call to SetEventInfo.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    public abstract class MenuItemParameterGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Names the transaction MenuItemParameterGetAll and passes false for isBillable. Reading
        /// the whole set is non-billable unless a caller uses the five-argument overload.
        /// </summary>
        public MenuItemParameterGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.MenuItemParameterGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MenuItemParameterGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MenuItemParameterGetAllBusinessTransactionInput Input { get; set; }
        public MenuItemParameterGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Nothing is filtered, but Input still cannot be null, because GetAuditFields is read from
        /// it. QueryResult receives whatever GetAll returns, unchanged, whether that is a null or
        /// an empty list.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new MenuItemParameterGetAllBusinessTransactionOuput();
			Output.QueryResult = MenuItemParameterGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }

    public class MenuItemParameterGetAllBusinessTransaction : MenuItemParameterGetAllBusinessTransactionGenerated
    {
        public MenuItemParameterGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from the parent's three context objects. The child keeps the
        /// fixed name and non-billable setting. SetEventInfo runs once in the base constructor and
        /// again here.
        /// </summary>
        public MenuItemParameterGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MenuItemParameterGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MenuItemParameterGetAllBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Nullable, so the repository can receive true, false or null, and the value is forwarded
		/// without change.
		/// </summary>
		public Nullable<bool> GetAuditFields { get; set; }
    }

    public class MenuItemParameterGetAllBusinessTransactionInput : MenuItemParameterGetAllBusinessTransactionInputGenerated
    {
    }

    public class MenuItemParameterGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public Fenlalio.CommonLibrary.Collections.CustomList<MenuItemParameter> QueryResult { get; set; }
    }

    public class MenuItemParameterGetAllBusinessTransactionOuput : MenuItemParameterGetAllBusinessTransactionOuputGenerated
    {
    }
}
