namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;

    using System.Runtime.Serialization;
    using System.ServiceModel;


    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the UserCounter business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable]
    [DataContract(Name = "UserCounter", Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class UserCounterDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.UserCounterDataContractGenerated
    {

		///<summary>
		/// Parameterless constructor needed for serialization.
		///</summary>
		public UserCounterDataContract()
		{
		}

	}
}
