using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.BusinessTransactions;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    [DataContract]
	public class InitLogOutModelBusinessTransactionInputGenerated
	{


        /// <summary>
        /// Name of the controller action that asked for this model.
        /// </summary>
        [DataMember]
        public string ControllerInitActionName { get; set; }

	}
}
