/*
 * Publishes the generated count result under the data contract name
 * POTCountSearchQueryQueryResultSet. The count response's QueryResult holds an instance of this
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
    /// The explicit Name sets the wire name; without it the serializer would use the class name.
    /// </summary>
    [Serializable]
	[DataContract(Name = "POTCountSearchQueryQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	public class POTCountSearchQueryQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.POTCountSearchQueryQueryResultSetDataContractGenerated
    {		
        #region Private Members
        #endregion
		
        /// <summary>
        /// Instantiates a new <see cref="POTCountSearchQueryQueryResultSetDataContract"/>.
        /// </summary>
        public POTCountSearchQueryQueryResultSetDataContract()
        {
        }
    }
}
