using System;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction input: ResumeDigestItemGetById. Get a resumeDigestItem digest of data for a single resume.</para>
    /// <para>Parameters list:</para>
    /// <para>Id: long Not NULL </para>
    /// <para>GetAuditFields: bool NULL</para>
	/// </summary>
    public class ResumeDigestItemGetByIdBusinessTransactionInputGenerated
    {
        #region \"Input Parameters (query / contract / command parameters)\"

        /// <summary>
		/// <para>Id</para>
        /// <para>Type nullable: False</para>
		/// </summary>
        public long Id { get; set; }

        /// <summary>
		/// <para>GetAuditFields</para>
        /// <para>Type nullable: True</para>
		/// </summary>
        public bool? GetAuditFields { get; set; }

        #endregion \"Input Parameters (query / contract / command parameters)\"

    } //class
} //ns
