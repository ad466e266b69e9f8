using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction Output: ResumeDigestItemGetAll. Get a list of Resume resumeDigest items, depending on the filter information.</para>
    /// <para>Field Output:</para>
	/// </summary>
	public class ResumeDigestItemGetAllBusinessTransactionOuput : ResumeDigestItemGetAllBusinessTransactionOuputGenerated
    {

    } //class
} //ns
