using System;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction input: ResumeDigestItemGetAll. Get a list of Resume resumeDigest items, depending on the filter information.</para>
    /// <para>Parameters list:</para>
    /// <para>GetAuditFields: bool NULL</para>
	/// </summary>
    public class ResumeDigestItemGetAllBusinessTransactionInputGenerated
    {
        #region \"Input Parameters (query / contract / command parameters)\"

        /// <summary>
		/// <para>GetAuditFields</para>
        /// <para>Type nullable: True</para>
		/// </summary>
        public bool? GetAuditFields { get; set; }

        #endregion \"Input Parameters (query / contract / command parameters)\"

    } //class
} //ns
