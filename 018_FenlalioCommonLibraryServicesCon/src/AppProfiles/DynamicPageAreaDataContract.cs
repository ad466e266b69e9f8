/*
 * Exposes the read form of a dynamic page area with the wire name DynamicPageArea; every data
 * member is inherited from the generated base.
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
    /// Data contract that represents a DynamicPageArea (Read).
    /// </summary>
    [Serializable()]
    [DataContract(Name = "DynamicPageArea", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageAreaDataContract : DynamicPageAreaDataContractGenerated
    {
        
        #region Constructors
        /// <summary>
        /// DataContractSerializer skips this constructor when it deserializes, so code added here
        /// never runs for received objects.
        /// </summary>
        public DynamicPageAreaDataContract()
            : base()
		{
        }

        #endregion
	}

	#endregion

	#endregion
}
