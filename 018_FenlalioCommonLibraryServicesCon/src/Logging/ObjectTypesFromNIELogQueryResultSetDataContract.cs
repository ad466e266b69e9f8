/*
 * Publishes the generated object-types row under the data contract name
 * ObjectTypesFromNIELogQueryResultSet. The lookup response's result list holds instances of this
 * type.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;



namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    /// <summary>
    /// The explicit Name keeps the contract name independent of the class name, which the
    /// serializer would otherwise use.
    /// </summary>
    [Serializable]
	[DataContract(Name = "ObjectTypesFromNIELogQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	public class ObjectTypesFromNIELogQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.ObjectTypesFromNIELogQueryResultSetDataContractGenerated
    {		
        #region Private Members
        #endregion
		
        /// <summary>
        /// Instantiates a new <see cref="ObjectTypesFromNIELogQueryResultSetDataContract"/>.
        /// </summary>
        public ObjectTypesFromNIELogQueryResultSetDataContract()
        {
        }
    }
}
