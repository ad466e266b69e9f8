using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction Output: SMSMessageGetAll. Get a list of sms items, depending on the filter information.</para>
    /// <para>Field Output:</para>
	/// </summary>
	public class SMSMessageGetAllBusinessTransactionOuput : SMSMessageGetAllBusinessTransactionOuputGenerated
    {

    } //class
} //ns
