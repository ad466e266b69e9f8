namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;

    using System.Runtime.Serialization;
    using System.ServiceModel;


    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the UserCounterCreate business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable]
    [DataContract(Name = "UserCounterCreate", Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class UserCounterCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.UserCounterCreateDataContractGenerated
    {

		///<summary>
		/// Parameterless constructor needed for serialization.
		///</summary>
		public UserCounterCreateDataContract()
		{
		}

	}
}
