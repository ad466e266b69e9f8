/*
 * Publishes the generated POT search row under the data contract name POTSearchQueryResultSet. It
 * adds nothing to the inherited members.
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
    /// Name fixes the XML contract name, so renaming the class does not change the wire format.
    /// </summary>
    [Serializable]
	[DataContract(Name = "POTSearchQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	public class POTSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.POTSearchQueryResultSetDataContractGenerated
    {		
        #region Private Members
        #endregion
		
        /// <summary>
        /// Instantiates a new <see cref="POTSearchQueryResultSetDataContract"/>.
        /// </summary>
        public POTSearchQueryResultSetDataContract()
        {
        }
    }
}
