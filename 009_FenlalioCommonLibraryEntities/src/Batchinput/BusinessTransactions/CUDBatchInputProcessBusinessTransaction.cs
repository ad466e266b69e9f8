/*  This file is for extending the class when the property AlwaysExtendPartialClass == true for BTPM entity or BusinessTransactionGenerated.cs file can't be regenerated due to customizations in file.
 *  In the first scenario, code is generated only first time, and if file exists it is not regenerated unless manually deleted. 
 * */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions  {
    /// <summary>
    /// Class BusinessTransaction
    /// </summary>
    public partial class CUDBatchInputProcessBusinessTransaction : CUDBatchInputProcessBusinessTransactionGenerated
    {
        /// <summary>
        /// These lists live on the instance and are never cleared, so each ExecuteInternal call on
        /// the same object appends another user and company pair.
        /// </summary>
        public List<string> owners = new List<string>();
        /// <summary>
        /// Kept parallel to owners: the entry at the same index gives the type of each owner.
        /// </summary>
        public List<string> ownerTypes = new List<string>();

        public CUDBatchInputProcessBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base( applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo also runs in the base constructor, so it runs twice for each instance.
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process info from a parent operation, so it runs in
        /// the same context.
        /// </summary>
        public CUDBatchInputProcessBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDBatchInputProcessBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // The user is added before the company, and ownerTypes follows the same order.
            owners.Add(BusinessTransaction.CurrentContext.ResponsibleUser);
            owners.Add(BusinessTransaction.CurrentContext.LoginCompanyCode);
            ownerTypes.Add("User");
            ownerTypes.Add("Company");

            // Both calls run before base.ExecuteInternal, so any change to the entities happens
            // before they are saved.
            this.PopulateProcessParameters(Input.EntitiesToCreate);
            this.PopulateProcessParameters(Input.EntitiesToUpdate);

            base.ExecuteInternal();
        }

        private void PopulateProcessParameters(CustomList<BatchInputProcess> processes)
        {
            // A null list is allowed and is skipped.
            if (processes != null)
            {
                foreach (var item in processes)
                {                   
                }
            }
        }
    }
}
