using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.BusinessTransactions;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Has no members; the contract carries no input.
    /// </summary>
    [DataContract]
	public class InitHelpRedirectModelBusinessTransactionInputGenerated
	{


	}
}
