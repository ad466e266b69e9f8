using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction input: SMSMessageGetById. Get a sms message.</para>
	/// </summary>
    public class SMSMessageGetByIdBusinessTransactionInput : SMSMessageGetByIdBusinessTransactionInputGenerated
    {

    } //class
} //ns
