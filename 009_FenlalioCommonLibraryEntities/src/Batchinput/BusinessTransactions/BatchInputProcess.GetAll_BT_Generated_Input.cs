using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
	/// This Business Transaction InputParameter class is a generated class and should not be modified.
	/// Add additional properties/methods to 'BatchInputProcessGetAllBusinessTransactionInput' instead
	/// as this class will be overwritten with each generation.
	/// </summary>
    public class BatchInputProcessGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Auto-Generated accessor for the GetAuditFields.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    } // End class

} // End namespace
