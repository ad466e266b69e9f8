using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction input: RetrieveCommunicationInformations. </para>
	/// </summary>
    public class RetrieveCommunicationInformationsBusinessTransactionInput : RetrieveCommunicationInformationsBusinessTransactionInputGenerated
    {

    } //class
} //ns
