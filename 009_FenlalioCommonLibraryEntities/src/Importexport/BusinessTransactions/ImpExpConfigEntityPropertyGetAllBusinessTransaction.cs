using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Represents a class that defines a GET business transaction <see cref="ImpExpConfigEntityProperty"/>. This is the base (generated) class.
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
    public abstract class ImpExpConfigEntityPropertyGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// ImpExpConfigEntityPropertyGetAllBusinessTransactionGenerated 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        public ImpExpConfigEntityPropertyGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Importexport.ImpExpConfigEntityPropertyGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // This constructor is non-billable: the base receives false and a fixed transaction
            // name.
            SetEventInfo();
        }

        /// <summary>
        /// ImpExpConfigEntityPropertyGetAllBusinessTransactionGenerated 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">parameter to allow inhibition of the credit queue</param>
        public ImpExpConfigEntityPropertyGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        } 

        #endregion

        /// <summary>
        /// Input
        /// </summary>
        public ImpExpConfigEntityPropertyGetAllBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Output
        /// </summary>
        public ImpExpConfigEntityPropertyGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Fetches every property setting. Input must be set before Execute, because
        /// Input.GetAuditFields is read without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new ImpExpConfigEntityPropertyGetAllBusinessTransactionOuput();
            // GetAuditFields is a nullable bool and is passed through unchanged, so null goes
            // straight to the repository to handle.
            Output.QueryResult = ImpExpConfigEntityPropertyGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Billing event name is the transaction name plus "Event". When CreditInfoDetail is blank,
        /// the detail falls back to this instance's UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event"
            , Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }


    }

    /// <summary>
    /// Represents a class that defines a GET business transaction <see cref="ImpExpConfigEntityProperty"/>.
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
    public class ImpExpConfigEntityPropertyGetAllBusinessTransaction : ImpExpConfigEntityPropertyGetAllBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// ImpExpConfigEntityPropertyGetAllBusinessTransaction 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        public ImpExpConfigEntityPropertyGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo also runs in the base constructor, so it runs twice for this type.
            SetEventInfo();
        }

        /// <summary>
        /// ImpExpConfigEntityPropertyGetAllBusinessTransaction 
        /// </summary>
        /// <param name="parent">parent</param>
        public ImpExpConfigEntityPropertyGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// ImpExpConfigEntityPropertyGetAllBusinessTransaction 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">parameter to allow inhibition of the credit queue</param>
        public ImpExpConfigEntityPropertyGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion
    }
} 
