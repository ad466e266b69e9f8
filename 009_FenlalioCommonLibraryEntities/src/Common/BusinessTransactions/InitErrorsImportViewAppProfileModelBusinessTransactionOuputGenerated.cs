/*
 * Serializable result of the errors-import view transaction: a list of import errors and the
 * parent model key.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Runtime.Serialization;


// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    [DataContract]
    [KnownType(typeof(Fenlalio.CommonLibrary.Collections.CustomList<ErrorsImport>))]
    public class InitErrorsImportViewAppProfileModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

        /// <summary>
        /// The transaction's execution step leaves this null.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.Collections.CustomList<ErrorsImport> Errors { get; set; }

        [DataMember]
        public string ParentModelKey { get; set; }

	}
}
