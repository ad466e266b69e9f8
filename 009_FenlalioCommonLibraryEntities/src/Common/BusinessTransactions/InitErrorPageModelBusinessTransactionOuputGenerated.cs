/*
 * Serializable result of the error-page transaction, carrying error text and details, an error
 * code, an access flag and a previous link.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Runtime.Serialization;


// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    [DataContract]
    [KnownType(typeof(Entities.Common.ErrorPageModel))]
    public class InitErrorPageModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public string ErrorMessageDetails { get; set; }

        [DataMember]
        public string ErrorCode { get; set; }
        /// <summary>
        /// Nullable, so "not set" stays distinct from false; the transaction reports it whenever it
        /// is non-null.
        /// </summary>
        [DataMember]
        public bool? UnauthorizeAccess { get; set; }

        [DataMember]
        public string PreviousLink { get; set; }

	}
}
