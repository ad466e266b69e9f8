/*
 * Exposes the create form of a dynamic page area as a data contract with the wire name
 * DynamicPageAreaCreate. It also declares a list contract that pairs this create form with the
 * matching update form. Every data member comes from the generated base classes.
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
    /// Data contract that represents a DynamicPageArea, used on create operations (Create).
    /// </summary>
    [Serializable()]
    [DataContract(Name = "DynamicPageAreaCreate", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageAreaCreateDataContract : DynamicPageAreaCreateDataContractGenerated
    {
        
        #region Constructors
        /// <summary>
        /// DataContractSerializer does not run this constructor when it deserializes, so logic
        /// placed here only affects instances built in code.
        /// </summary>
        public DynamicPageAreaCreateDataContract()
            : base()
		{
        }

        #endregion
	}

	#endregion

	#region Entity EDC Lists

	/// <summary>
	/// <see cref="CUDListDataContract<TCreateEntity, TUpdateEntity>" />.
	/// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageAreaCUDListDataContract : CUDListDataContract<DynamicPageAreaCreateDataContract, DynamicPageAreaUpdateDataContract>
    {
        #region Constructors
        /// <summary>
        /// No Name is given, so this list contract's wire name is the class name itself.
        /// </summary>
        public DynamicPageAreaCUDListDataContract()
            : base()
        {
        }
        #endregion
    }

	#endregion

	#endregion
}
