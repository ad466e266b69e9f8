using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction Output: ResumeDigestItemGetById. Get a resumeDigestItem digest of data for a single resume.</para>
    /// <para>Field Output:</para>
	/// </summary>
	public class ResumeDigestItemGetByIdBusinessTransactionOuput : ResumeDigestItemGetByIdBusinessTransactionOuputGenerated
    {

    } //class
} //ns
