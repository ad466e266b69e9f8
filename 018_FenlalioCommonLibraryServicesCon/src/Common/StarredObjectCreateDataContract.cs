namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;

    using System.Runtime.Serialization;
    using System.ServiceModel;


    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StarredObjectCreate business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable]
    [DataContract(Name = "StarredObjectCreate", Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StarredObjectCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.StarredObjectCreateDataContractGenerated
    {

		///<summary>
		/// Parameterless constructor needed for serialization.
		///</summary>
		public StarredObjectCreateDataContract()
		{
		}

	}
}
