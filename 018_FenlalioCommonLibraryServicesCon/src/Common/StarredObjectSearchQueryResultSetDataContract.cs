namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;

    using System.Runtime.Serialization;
    using System.ServiceModel;


    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StarredObject search query result set.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable]
    [DataContract(Name = "StarredObjectSearchQueryResultSet", Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StarredObjectSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.StarredObjectSearchQueryResultSetDataContractGenerated
    {

		///<summary>
		/// Parameterless constructor needed for serialization.
		///</summary>
		public StarredObjectSearchQueryResultSetDataContract()
		{
		}

	}
}
