using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Represents a class that defines a UPDATE business transaction <see cref="ImpExpConfigEntityProperty"/>. 
    /// This is the base (generated) class.
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
    public abstract class CUDImpExpConfigEntityPropertyBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// CUDImpExpConfigEntityPropertyBusinessTransactionGenerated 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        public CUDImpExpConfigEntityPropertyBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Importexport.CUDImpExpConfigEntityProperty", applicationInfo, sessionInfo, processInfo, false)
        {
            // This constructor is non-billable: the base receives false and a fixed transaction
            // name.
            SetEventInfo();
        }

        /// <summary>
        /// CUDImpExpConfigEntityPropertyBusinessTransactionGenerated 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">parameter to allow inhibition of the credit queue</param>
        public CUDImpExpConfigEntityPropertyBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        } 

        #endregion

        /// <summary>
        /// Input
        /// </summary>
        public CUDImpExpConfigEntityPropertyBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Output
        /// </summary>
        public CUDImpExpConfigEntityPropertyBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Responsible for execute the business logic once all the fields are correctly validated (publicly accessed through BusinessTransaction.Execute()).
        /// </summary>
        protected override void ExecuteInternal()
        {
					// Creates, updates and deletes are gathered into one list so that a single
					// Save call persists all of them together.
					EntityList<ImpExpConfigEntityProperty> oEntities = new EntityList<ImpExpConfigEntityProperty>();

					// Null and empty inputs are both skipped. If all three are empty, Save still
					// receives an empty list.
					if(Input.EntitiesToCreate != null  && Input.EntitiesToCreate.Count > 0)
						oEntities.AddRange(Input.EntitiesToCreate);

					if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
						oEntities.AddRange(Input.EntitiesToUpdate);

					// Deletes go in only as ids through RemovedIds, not as entities.
					if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
						oEntities.RemovedIds.AddRange(Input.EntitiesToDelete);

					// Output is built only after Save returns, so a Save that throws leaves Output
					// unset.
					ImpExpConfigEntityPropertyGenerated.Repository.Save(oEntities);

            //Prepare the output.
			Output = new CUDImpExpConfigEntityPropertyBusinessTransactionOuput();

            // The output reuses the input instances, so any values Save set on them show up here.
            // An empty input leaves the matching output list null instead of empty.
            if (Input.EntitiesToCreate != null  && Input.EntitiesToCreate.Count > 0) 
            {
				Output.CreatedEntities = new CustomList<ImpExpConfigEntityProperty>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
            if (Input.EntitiesToUpdate != null  && Input.EntitiesToUpdate.Count > 0) 
            {
				Output.UpdatedEntities = new CustomList<ImpExpConfigEntityProperty>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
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
    /// Represents a class that defines a UPDATE business transaction <see cref="ImpExpConfigEntityProperty"/>.
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
    public class CUDImpExpConfigEntityPropertyBusinessTransaction : CUDImpExpConfigEntityPropertyBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// CUDImpExpConfigEntityPropertyBusinessTransaction 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        public CUDImpExpConfigEntityPropertyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo also runs in the base constructor, so it runs twice for this type.
            SetEventInfo();
        }

        /// <summary>
        /// CUDImpExpConfigEntityPropertyBusinessTransaction 
        /// </summary>
        /// <param name="parent">parent</param>
        public CUDImpExpConfigEntityPropertyBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// CUDImpExpConfigEntityPropertyBusinessTransaction 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">parameter to allow inhibition of the credit queue</param>
        public CUDImpExpConfigEntityPropertyBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion
    }
} 
