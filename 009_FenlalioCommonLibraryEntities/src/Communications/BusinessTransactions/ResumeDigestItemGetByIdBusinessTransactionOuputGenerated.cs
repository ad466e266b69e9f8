using System;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// <para>Business Transaction output: ResumeDigestItemGetById. Get a resumeDigestItem digest of data for a single resume.</para>
    /// <para>Return list:</para>
    /// <para>QueryResult: ResumeDigestItem NULL</para>
    /// </summary>
    public class ResumeDigestItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region \"Output Parameters (results list, return values and the like)\"

        /// <summary>
		/// <para>QueryResult</para>
        /// <para>Type nullable: True</para>
		/// </summary>
        public ResumeDigestItem QueryResult{ get; set; } //OUT result field

        #endregion //\"Output Parameters (results list, return values and the like)\"

    } //class
} //ns
