namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	using System;

	using System.Runtime.Serialization;


	using Fenlalio.CommonLibrary.SOA;



	/// <summary>
    /// A data contract for a UserCounter CUD list. This list supports  create, update And delete  Operations.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
	/// </remarks>
    [Serializable]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class UserCounterCUDListDataContract : CUDListDataContract<UserCounterCreateDataContract,UserCounterUpdateDataContract>
    {

		///<summary>
		/// Parameterless constructor needed for serialization.
		///</summary>
		public UserCounterCUDListDataContract()
		{
		}

	}
}
