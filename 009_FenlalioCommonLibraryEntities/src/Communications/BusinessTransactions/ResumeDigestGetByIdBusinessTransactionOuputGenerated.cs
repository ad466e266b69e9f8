using System;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// <para>Business Transaction output: ResumeDigestGetById. Get a digest of data for a single resume query.</para>
    /// <para>Return list:</para>
    /// <para>QueryResult: ResumeDigest NULL</para>
    /// </summary>
    public class ResumeDigestGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region \"Output Parameters (results list, return values and the like)\"

        /// <summary>
		/// <para>QueryResult</para>
        /// <para>Type nullable: True</para>
		/// </summary>
        public ResumeDigest QueryResult{ get; set; } //OUT result field

        #endregion //\"Output Parameters (results list, return values and the like)\"

    } //class
} //ns
