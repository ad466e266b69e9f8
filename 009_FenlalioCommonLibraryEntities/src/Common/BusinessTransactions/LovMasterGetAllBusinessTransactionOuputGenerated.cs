using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the output of business transaction LovMasterGetAll.
    /// </summary>
    public class LovMasterGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// QueryResult
        /// </summary>
        /// <value>
         /// Mandatory input complex Object.
        /// </value>
        public Fenlalio.CommonLibrary.Collections.CustomList<LovMaster> QueryResult
        {
            // Holds the repository result as returned, with no filtering here.
            get;
            set;
        }
    }
}
