namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;

    using System.Runtime.Serialization;
    using System.ServiceModel;


    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StringValuePair business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable]
    [DataContract(Name = "StringValuePair", Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StringValuePairDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.StringValuePairDataContractGenerated
    {

		///<summary>
		/// Parameterless constructor needed for serialization.
		///</summary>
		public StringValuePairDataContract()
		{
		}

	}
}
