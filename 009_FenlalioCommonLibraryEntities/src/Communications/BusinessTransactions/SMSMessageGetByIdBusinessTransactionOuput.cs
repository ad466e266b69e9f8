using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction Output: SMSMessageGetById. Get a sms message.</para>
    /// <para>Field Output:</para>
	/// </summary>
	public class SMSMessageGetByIdBusinessTransactionOuput : SMSMessageGetByIdBusinessTransactionOuputGenerated
    {

    } //class
} //ns
