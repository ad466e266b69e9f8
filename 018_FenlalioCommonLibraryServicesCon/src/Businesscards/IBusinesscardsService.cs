/*
 * Declares a WCF contract with three Init operations, each returning its model inside a response
 * message. It also declares two serializable data-contract enums, CardLocationDataContract and
 * CardTypeDataContract. Their members have explicit integer values and are written on the wire by
 * member name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards {
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	// ----------------------------------------------------------------------

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum CardLocationDataContract : int {
		
		/// <summary>
		/// Default is 0, so a field of this type that was never set reads as Default.
		/// DataContractSerializer writes the member name rather than the number, so renaming a
		/// member changes what goes on the wire.
		/// </summary>
		[EnumMember()]
		Default = 0,
		
		[EnumMember()]
		Wall = 1,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum CardTypeDataContract : int {
		
		/// <summary>
		/// Standard is 0 and is what an unset card type holds. A receiver whose copy of this enum
		/// lacks a member added later cannot deserialize that member.
		/// </summary>
		[EnumMember()]
		Standard = 0,
		
		[EnumMember()]
		Simple = 1,
		
		[EnumMember()]
		Gov = 2,
		
		[EnumMember()]
		ANCP = 3,
		
		[EnumMember()]
		RequestViewBusinessCard = 4,
		
		[EnumMember()]
		RequestCompanyMembership = 5,

	}

	// ----------------------------------------------------------------------

	[ServiceContract(Namespace = "http://www.alnedex.example/commonlibrary/Businesscards")]
	public interface IBusinesscardsService : IService
	{

		[OperationContract()]
		InitCompanyBusinessCardsModelResponseMessage InitCompanyBusinessCardsModel(InitCompanyBusinessCardsModelRequestMessage request);

		[OperationContract()]
		InitCompanyBusinessCardModelResponseMessage InitCompanyBusinessCardModel(InitCompanyBusinessCardModelRequestMessage request);

		[OperationContract()]
		InitUserBusinessCardModelResponseMessage InitUserBusinessCardModel(InitUserBusinessCardModelRequestMessage request);

	}
}
