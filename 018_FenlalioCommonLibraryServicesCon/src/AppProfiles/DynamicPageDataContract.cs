/*
 * Exposes the read form of a dynamic page with the wire name DynamicPage; all of its data members
 * are inherited from the generated base class.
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
    /// Data contract that represents a DynamicPage (Read).
    /// </summary>
    [Serializable()]
    [DataContract(Name = "DynamicPage", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageDataContract : DynamicPageDataContractGenerated
    {
        
        #region Constructors
        /// <summary>
        /// Skipped by DataContractSerializer on deserialization, so received instances never run
        /// code placed here.
        /// </summary>
        public DynamicPageDataContract()
            : base()
		{
        }

        #endregion
	}

	#endregion

	#endregion
}
