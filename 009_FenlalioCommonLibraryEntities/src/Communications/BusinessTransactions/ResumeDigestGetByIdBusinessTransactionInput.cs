using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction input: ResumeDigestGetById. Get a digest of data for a single resume query.</para>
	/// </summary>
    public class ResumeDigestGetByIdBusinessTransactionInput : ResumeDigestGetByIdBusinessTransactionInputGenerated
    {

    } //class
} //ns
