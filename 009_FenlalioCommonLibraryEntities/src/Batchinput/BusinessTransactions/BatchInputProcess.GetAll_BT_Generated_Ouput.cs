using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
	/// This Business Transaction OutputParameter class is a generated class and should not be modified.
	/// Add additional properties/methods to 'BatchInputProcessGetAllBusinessTransactionOuput' instead
	/// as this class will be overwritten with each generation.
	/// </summary>
    public class BatchInputProcessGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Auto-Generated accessor for the QueryResult.
        /// </summary>
        public CustomList<BatchInputProcess> QueryResult { get; set; }
    } // End class
} // End namespace
