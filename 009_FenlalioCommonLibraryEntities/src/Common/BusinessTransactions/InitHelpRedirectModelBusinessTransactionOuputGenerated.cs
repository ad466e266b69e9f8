using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Runtime.Serialization;


// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Has no members of its own; only the base output fields are sent.
    /// </summary>
    [DataContract]
	public class InitHelpRedirectModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{


	}
}
