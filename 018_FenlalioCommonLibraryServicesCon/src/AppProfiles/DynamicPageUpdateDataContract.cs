/*
 * Exposes the update form of a dynamic page with the wire name DynamicPageUpdate; every member,
 * including the version number, comes from the generated base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region Entity Data Contracts (EDCs)
	
	#region Entity EDCs

    /// <summary>
    /// Data contract that represents a DynamicPage, used on update operations (Update).
    /// </summary>
    [Serializable()]
    [DataContract(Name = "DynamicPageUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageUpdateDataContract : DynamicPageUpdateDataContractGenerated
    {
        
        #region Constructors
        /// <summary>
        /// Not run by DataContractSerializer on deserialization, so setup added here is missing on
        /// received objects.
        /// </summary>
        public DynamicPageUpdateDataContract()
            : base()
		{
        }

        #endregion
	}

	#endregion

	#endregion
}
