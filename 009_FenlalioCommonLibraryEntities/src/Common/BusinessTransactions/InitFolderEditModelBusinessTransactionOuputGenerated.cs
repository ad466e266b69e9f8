/*
 * Serializable result of the folder-edit transaction: a folder and the list of owner types to
 * choose from.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Runtime.Serialization;


// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    [DataContract]
    [KnownType(typeof(Entities.Common.Folder))]
    [KnownType(typeof(Fenlalio.CommonLibrary.Collections.CustomList<OwnerTypeEnum>))]
    public class InitFolderEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

        /// <summary>
        /// Not set by the transaction's execution step, so it stays null after a run.
        /// </summary>
        [DataMember]
        public Folder NewFolder { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.CustomList<OwnerTypeEnum> OwnerTypes { get; set; }

	}
}
