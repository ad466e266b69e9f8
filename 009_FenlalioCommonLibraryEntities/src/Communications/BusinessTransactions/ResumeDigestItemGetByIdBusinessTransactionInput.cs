using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction input: ResumeDigestItemGetById. Get a resumeDigestItem digest of data for a single resume.</para>
	/// </summary>
    public class ResumeDigestItemGetByIdBusinessTransactionInput : ResumeDigestItemGetByIdBusinessTransactionInputGenerated
    {

    } //class
} //ns
