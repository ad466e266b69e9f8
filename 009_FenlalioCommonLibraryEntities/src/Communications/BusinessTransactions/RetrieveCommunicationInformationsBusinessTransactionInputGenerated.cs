using System;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction input: RetrieveCommunicationInformations. </para>
    /// <para>Parameters list:</para>
    /// <para>OutboxSearchParameters: OutboxItemSearchQueryParameters Not NULL </para>
    /// <para>InboxSearchParameters: InboxItemSearchQueryParameters Not NULL </para>
	/// </summary>
    public class RetrieveCommunicationInformationsBusinessTransactionInputGenerated
    {
        #region \"Input Parameters (query / contract / command parameters)\"

        /// <summary>
		/// <para>OutboxSearchParameters</para>
        /// <para>Type nullable: False</para>
		/// </summary>
        public OutboxItemSearchQueryParameters OutboxSearchParameters { get; set; }

        /// <summary>
		/// <para>InboxSearchParameters</para>
        /// <para>Type nullable: False</para>
		/// </summary>
        public InboxItemSearchQueryParameters InboxSearchParameters { get; set; }

        #endregion \"Input Parameters (query / contract / command parameters)\"

    } //class
} //ns
