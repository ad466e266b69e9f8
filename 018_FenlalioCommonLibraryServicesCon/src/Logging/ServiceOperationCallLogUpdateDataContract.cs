/*
 * Publishes the generated service operation call log update contract under the data contract name
 * ServiceOperationCallLogUpdate, adding only a public parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	/// <summary>
	/// <see cref="ServiceOperationCallLogUpdateDataContract"/>
	/// </summary>
	[DataContract(Name = "ServiceOperationCallLogUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	[Serializable]
	public class ServiceOperationCallLogUpdateDataContract : ServiceOperationCallLogUpdateDataContractGenerated
	{

        #region Construction

        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing. It runs only
        /// when code creates the object with new.
        /// </summary>
        public ServiceOperationCallLogUpdateDataContract()
        {
        }

        #endregion // Construction

	} // ServiceOperationCallLogUpdateDataContract
}
