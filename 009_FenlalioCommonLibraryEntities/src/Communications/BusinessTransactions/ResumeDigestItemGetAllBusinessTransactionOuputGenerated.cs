using System;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// <para>Business Transaction output: ResumeDigestItemGetAll. Get a list of Resume resumeDigest items, depending on the filter information.</para>
    /// <para>Return list:</para>
    /// <para>QueryResult: ResumeDigestItem NULL</para>
    /// </summary>
    public class ResumeDigestItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region \"Output Parameters (results list, return values and the like)\"

        /// <summary>
		/// <para>QueryResult</para>
        /// <para>Type nullable: True</para>
		/// </summary>
        public CustomList<ResumeDigestItem> QueryResult{ get; set; } //OUT result field

        #endregion //\"Output Parameters (results list, return values and the like)\"

    } //class
} //ns
