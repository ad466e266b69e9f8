using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction Output: ResumeDigestGetById. Get a digest of data for a single resume query.</para>
    /// <para>Field Output:</para>
	/// </summary>
	public class ResumeDigestGetByIdBusinessTransactionOuput : ResumeDigestGetByIdBusinessTransactionOuputGenerated
    {

    } //class
} //ns
