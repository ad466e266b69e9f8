/*
 * Reads the default balance-point configuration for a company code and queue name through one call
 * on BalancePointGenerated's repository. A caller sets Input; ExecuteInternal creates a new Output
 * and stores the result in QueryResult. Output is null until then. Unlike the neighbouring
 * lookups, the result is a single result-set object, not a list.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    #region BusinessTransaction: GetBalancePointByDefaultConfiguration

    public abstract class GetBalancePointByDefaultConfigurationBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region Constructors (Generated)

        /// <summary>
        /// Fixes the transaction name and passes false in the billing position.
        /// </summary>
        public GetBalancePointByDefaultConfigurationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetBalancePointByDefaultConfiguration", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetBalancePointByDefaultConfigurationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
    
		#region Business Transaction  Properties


        public GetBalancePointByDefaultConfigurationBusinessTransactionInput Input { get; set; }

        public GetBalancePointByDefaultConfigurationBusinessTransactionOuput Output { get; set;}


		#endregion

		
        #region Public Methods (Generated)

        protected override void ExecuteInternal()
        {
            Output = new GetBalancePointByDefaultConfigurationBusinessTransactionOuput();
            // Both Input values are forwarded unchanged; a null Input throws
            // NullReferenceException.
            Output.QueryResult = BalancePointGenerated.Repository.GetBalancePointByDefaultConfiguration(
					Input.CompanyCode,
					Input.QueueName);

		}

        #endregion
    }

    #endregion
}
