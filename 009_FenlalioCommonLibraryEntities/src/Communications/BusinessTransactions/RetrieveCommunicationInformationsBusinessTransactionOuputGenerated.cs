using System;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// <para>Business Transaction output: RetrieveCommunicationInformations. </para>
    /// <para>Return list:</para>
    /// <para>Outbox: OutboxItem NULL</para>
    /// <para>Inbox: InboxItem NULL</para>
    /// </summary>
    public class RetrieveCommunicationInformationsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region \"Output Parameters (results list, return values and the like)\"

        /// <summary>
		/// <para>Outbox</para>
        /// <para>Type nullable: True</para>
		/// </summary>
        public CustomList<OutboxItem> Outbox{ get; set; } //OUT result field

        /// <summary>
		/// <para>Inbox</para>
        /// <para>Type nullable: True</para>
		/// </summary>
        public CustomList<InboxItem> Inbox{ get; set; } //OUT result field

        #endregion //\"Output Parameters (results list, return values and the like)\"

    } //class
} //ns
