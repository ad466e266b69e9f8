using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
	/// This Business Transaction InputParameter class is intended for extending.  This class will
	/// not be overwritten the next time the model is generated, so it is safe to use for custom
	/// business logic.  
	/// </summary>
	public class BatchInputProcessGetByIdBusinessTransactionInput : BatchInputProcessGetByIdBusinessTransactionInputGenerated
	{
	} // End class
} // End namespace
