/*
 * Exposes the generated NIE log update contract under the fixed data contract name NIELogUpdate
 * and adds no members of its own.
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
    /// The Name on DataContract fixes the wire name, so renaming this class would not change the
    /// XML element.
    /// </summary>
    [Serializable]
	[DataContract(Name = "NIELogUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	public class NIELogUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.NIELogUpdateDataContractGenerated
    {		
        #region Private Members
        #endregion
		
        /// <summary>
        /// Instantiates a new <see cref="NIELogUpdateDataContract"/>.
        /// </summary>
        public NIELogUpdateDataContract()
        {
        }
    }
}
