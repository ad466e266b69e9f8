using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction Output: RetrieveCommunicationInformations. </para>
    /// <para>Field Output:</para>
	/// </summary>
	public class RetrieveCommunicationInformationsBusinessTransactionOuput : RetrieveCommunicationInformationsBusinessTransactionOuputGenerated
    {

    } //class
} //ns
