using System;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// <para>Business Transaction output: SMSMessageGetById. Get a sms message.</para>
    /// <para>Return list:</para>
    /// <para>QueryResult: SMSMessage NULL</para>
    /// </summary>
    public class SMSMessageGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region \"Output Parameters (results list, return values and the like)\"

        /// <summary>
		/// <para>QueryResult</para>
        /// <para>Type nullable: True</para>
		/// </summary>
        public SMSMessage QueryResult{ get; set; } //OUT result field

        #endregion //\"Output Parameters (results list, return values and the like)\"

    } //class
} //ns
