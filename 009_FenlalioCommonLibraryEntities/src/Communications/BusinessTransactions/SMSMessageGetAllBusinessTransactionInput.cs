using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction input: SMSMessageGetAll. Get a list of sms items, depending on the filter information.</para>
	/// </summary>
    public class SMSMessageGetAllBusinessTransactionInput : SMSMessageGetAllBusinessTransactionInputGenerated
    {

    } //class
} //ns
