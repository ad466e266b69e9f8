/*
 * Supplies the MetaObjectContext details that BaseGetBulkIndexDataBusinessTransaction needs to
 * build bulk index data. These are the type, package and scope strings, the search visibility, how
 * entities are loaded by id, and which entity fields act as state and description. The generated
 * class holds these overrides. The public subclass only adds constructors, including one that
 * takes its context from a parent transaction.
 */
using System.Collections;
using System.Data.OleDb;
using System.Timers;
using System.Transactions;
using System.Collections.Generic;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Closes the generic base over MetaObjectContext, so each hook below receives that entity
    /// type.
    /// </summary>
    public class MetaObjectContextGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<MetaObjectContext>
    {
        /// <summary>
        /// Default form: a fixed transaction name and isBillable false. Callers that need another
        /// name or billing use the five-argument constructor.
        /// </summary>
        public MetaObjectContextGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("CommonLibrary.Common.MetaObjectContextGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MetaObjectContextGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// GetObjectType and GetScope return the same text, so changing one without the other makes
        /// them differ.
        /// </summary>
        protected override string GetObjectType()
        {
            return ("MetaObjectContext");
        }

        protected override string GetPackage()
        {
            return ("Common");
        }
        
        protected override string GetScope()
        {
            return ("MetaObjectContext");
        }

        /// <summary>
        /// GlobalAndManagement is fixed here for every entity this transaction indexes.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
        }

        /// <summary>
        /// Fetches by Input.Ids through the generated repository, passing true as its second
        /// argument. The result is returned as an untyped IEnumerable.
        /// </summary>
        protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            return MetaObjectContextGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }

        /// <summary>
        /// State is the text of ActivationState. A null entity throws here.
        /// </summary>
        protected override string GetState(MetaObjectContext p_entity)
        {
            return p_entity.ActivationState.ToString();
        }

        /// <summary>
        /// The entity's Name is used unchanged as its description.
        /// </summary>
        protected override string GetDescription(MetaObjectContext p_entity)
        {
            return p_entity.Name;
        }        
    }

    public class MetaObjectContextGetBulkIndexDataBusinessTransaction : MetaObjectContextGetBulkIndexDataBusinessTransactionGenerated
    {
        public MetaObjectContextGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the three context objects from parent. A null parent throws before the base
        /// constructor runs.
        /// </summary>
        public MetaObjectContextGetBulkIndexDataBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MetaObjectContextGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
