/*
 * Exposes the update form of a dynamic page area with the wire name DynamicPageAreaUpdate; every
 * data member, including the version number, comes from the generated base.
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
    /// Data contract that represents a DynamicPageArea, used on update operations (Update).
    /// </summary>
    [Serializable()]
    [DataContract(Name = "DynamicPageAreaUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageAreaUpdateDataContract : DynamicPageAreaUpdateDataContractGenerated
    {
        
        #region Constructors
        /// <summary>
        /// Not called by DataContractSerializer during deserialization, so initialisation placed
        /// here is absent on received instances.
        /// </summary>
        public DynamicPageAreaUpdateDataContract()
            : base()
		{
        }

        #endregion
	}

	#endregion

	#endregion
}
