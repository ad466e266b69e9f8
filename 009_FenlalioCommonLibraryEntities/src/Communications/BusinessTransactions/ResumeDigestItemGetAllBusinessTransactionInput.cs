using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction input: ResumeDigestItemGetAll. Get a list of Resume resumeDigest items, depending on the filter information.</para>
	/// </summary>
    public class ResumeDigestItemGetAllBusinessTransactionInput : ResumeDigestItemGetAllBusinessTransactionInputGenerated
    {

    } //class
} //ns
