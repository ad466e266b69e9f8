/*
 * Exposes the create form of a dynamic page as a data contract with the wire name
 * DynamicPageCreate. It also declares a list contract that pairs this create form with the update
 * form. The generated base supplies every member.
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
    /// Data contract that represents a DynamicPage, used on create operations (Create).
    /// </summary>
    [Serializable()]
    [DataContract(Name = "DynamicPageCreate", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageCreateDataContract : DynamicPageCreateDataContractGenerated
    {
        
        #region Constructors
        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so anything set
        /// here only applies to instances created in code.
        /// </summary>
        public DynamicPageCreateDataContract()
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
    public class DynamicPageCUDListDataContract : CUDListDataContract<DynamicPageCreateDataContract, DynamicPageUpdateDataContract>
    {
        #region Constructors
        /// <summary>
        /// Because no Name is given, the contract is named after this class; the type arguments fix
        /// the create and update item types.
        /// </summary>
        public DynamicPageCUDListDataContract()
            : base()
        {
        }
        #endregion
    }

	#endregion

	#endregion
}
