/*
 * Serializable input carrying the message id and caller context for the display transaction; only
 * Id is read in the display transaction.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using System;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    [XmlType]
    public class InitMessageDisplayModelBusinessTransactionInputGenerated
    {

        /// <summary>
        /// Must be greater than zero for any message to be loaded.
        /// </summary>
        public Int64 Id { get; set; }

        public String CurrentCompanyCode { get; set; }

        public String CurrentUserCode { get; set; }

        public Boolean IsBuyerSide { get; set; }

        public String ControllerInitActionName { get; set; }
    }
}
