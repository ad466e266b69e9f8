/*
 * Serializable input for the errors-import view transaction.
 */
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.BusinessTransactions;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    [DataContract]
	public class InitErrorsImportViewAppProfileModelBusinessTransactionInputGenerated
	{


        /// <summary>
        /// Copied unchanged into the output's ParentModelKey when the transaction runs.
        /// </summary>
        [DataMember]
        public string parentmodelkey { get; set; }

        [DataMember]
        public string ControllerInitActionName { get; set; }

	}
}
