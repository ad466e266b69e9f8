/*
 * Serializable result of the reCAPTCHA transaction, holding a previous URL and a response key,
 * both left null by execution.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Runtime.Serialization;


// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    [DataContract]
    [KnownType(typeof(string))]
    public class InitGoogleReCaptchaModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		[DataMember]
        public string PreviousUrl { get; set; }

        [DataMember]
        public string responseKey { get; set; }

	}
}
