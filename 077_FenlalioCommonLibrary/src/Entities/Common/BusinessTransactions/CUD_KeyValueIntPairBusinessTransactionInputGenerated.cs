using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Concrete KeyValueIntPair transaction that adds constructor overloads on top of the base
    /// class.
    /// </summary>
    public class CUDKeyValueIntPairBusinessTransaction : CUDKeyValueIntPairBusinessTransactionGenerated
    {      
        public CUDKeyValueIntPairBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        // Parent BT
        public CUDKeyValueIntPairBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Set the specified BT name.
        /// </summary>
        /// <param name="btName">Bt name.</param>
        public CUDKeyValueIntPairBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// Request shape. Any of the lists may be null or empty. Deletes are given as ids only.
    /// </summary>
    public class CUDKeyValueIntPairBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the entities to create.
        /// </summary>
        /// <value>The entities to create.</value>
        public CustomList<KeyValueIntPair> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the entities to update.
        /// </summary>
        /// <value>The entities to update.</value>
        public CustomList<KeyValueIntPair> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the ids of the entities to delete.
        /// </summary>
        /// <value>The ids of the entities to delete.</value>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
