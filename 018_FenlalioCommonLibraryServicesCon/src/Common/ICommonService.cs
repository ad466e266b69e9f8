/*
 * Declares shared data-contract enums: bid formats, action ordering, administrative modes,
 * application scopes, request states, base states, booleans, bubble positions, budget origins, and
 * buyer-dossier workspace actions, filters, views and sorting. It also covers clarification types
 * and content search ordering. Each member carries an explicit integer value and, as an
 * EnumMember, is written on the wire by name. Renaming a member therefore breaks peers, while
 * reordering the source lines does not. The zero member of each enum is what an unset field of
 * that type holds.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	// ----------------------------------------------------------------------

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum AcceptedBidsFormatDataContract : int {
		
		/// <summary>
		/// Platform is 0, so an unset bid format means Platform. Both, at 2, is its own value and
		/// not Platform combined with Paper.
		/// </summary>
		[EnumMember()]
		Platform = 0,
		
		[EnumMember()]
		Paper = 1,
		
		[EnumMember()]
		Both = 2,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum ActionOrderDataContract : int {
		
		/// <summary>
		/// Before is 0, so an action order left unset means Before.
		/// </summary>
		[EnumMember()]
		Before = 0,
		
		[EnumMember()]
		After = 1,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum AdministrativeModesDataContract : int {
		
		/// <summary>
		/// NONE is 0 and so the default mode. The modes are sequential values without a Flags
		/// attribute, so one value names exactly one mode.
		/// </summary>
		[EnumMember()]
		NONE = 0,
		
		[EnumMember()]
		ROLES = 1,
		
		[EnumMember()]
		ADVANCED = 2,
		
		[EnumMember()]
		OPERATIONS = 3,
		
		[EnumMember()]
		HIDEDOCUMENTS = 4,

		// Another name of NONE, not sent on the wire.
		None = NONE,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum ApplicationScopeDataContract : int {
		
		/// <summary>
		/// Community is 0 and the default scope. The values run from 0 to 6 without gaps.
		/// </summary>
		[EnumMember()]
		Community = 0,
		
		[EnumMember()]
		Marketplace = 1,
		
		[EnumMember()]
		FenlalioReceiver = 2,
		
		[EnumMember()]
		PaymentGateway = 3,
		
		[EnumMember()]
		FenlalioTranslator = 4,
		
		[EnumMember()]
		ManagementConsole = 5,
		
		[EnumMember()]
		FenlalioStore = 6,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum AsyncRequestStateDataContract : int {
		
		/// <summary>
		/// Started is 0, so a state field that was never set reads as Started.
		/// </summary>
		[EnumMember()]
		Started = 0,
		
		[EnumMember()]
		Finished = 1,
		
		[EnumMember()]
		Closed = 2,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum BaseStateDataContract : int {
		
		/// <summary>
		/// Inactive is 0, so an unset state reads as Inactive rather than Active.
		/// </summary>
		[EnumMember()]
		Inactive = 0,
		
		[EnumMember()]
		Active = 1,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum BooleanTypeDataContract : int {
		
		/// <summary>
		/// No is 0, which matches the default of an unset field.
		/// </summary>
		[EnumMember()]
		No = 0,
		
		[EnumMember()]
		Yes = 1,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum BubblePositionDataContract : int {
		
		/// <summary>
		/// The four corners take 0 to 3 and Center comes last at 4. TopRight is the position an
		/// unset field holds.
		/// </summary>
		[EnumMember()]
		TopRight = 0,
		
		[EnumMember()]
		TopLeft = 1,
		
		[EnumMember()]
		BottomLeft = 2,
		
		[EnumMember()]
		BottomRight = 3,
		
		[EnumMember()]
		Center = 4,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum BudgetOriginLOVDataContract : int {
		
		[EnumMember()]
		OwnResources = 0,
		
		[EnumMember()]
		NationalTerritorialBudget = 1,
		
		[EnumMember()]
		Royalties = 2,
		
		[EnumMember()]
		CreditResources = 3,
		
		[EnumMember()]
		SGP = 4,
		
		/// <summary>
		/// NotApplied is 5, not 0, so an unset budget origin reads as OwnResources rather than
		/// NotApplied.
		/// </summary>
		[EnumMember()]
		NotApplied = 5,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum BuyerDossierWorkspaceActionsDataContract : int {
		
		/// <summary>
		/// Actions is the zero member, listed alongside the three dossier actions
		/// CreateBuyerDossier, CopyBuyerDossier and DeleteBuyerDossier.
		/// </summary>
		[EnumMember()]
		Actions = 0,
		
		[EnumMember()]
		CreateBuyerDossier = 1,
		
		[EnumMember()]
		CopyBuyerDossier = 2,
		
		[EnumMember()]
		DeleteBuyerDossier = 3,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum BuyerDossierWorkspaceFilteringDataContract : int {
		
		/// <summary>
		/// MineAndFromCompany is 0, so an unset filter selects both sets rather than MineOnly or
		/// CompanyOnly.
		/// </summary>
		[EnumMember()]
		MineAndFromCompany = 0,
		
		[EnumMember()]
		MineOnly = 1,
		
		[EnumMember()]
		CompanyOnly = 2,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum BuyerDossierWorkspaceFixedViewsDataContract : int {
		
		/// <summary>
		/// ALL is 0, so an unset view selects ALL.
		/// </summary>
		[EnumMember()]
		ALL = 0,
		
		[EnumMember()]
		UNDERAPPROVAL = 1,
		
		[EnumMember()]
		DRAFT = 2,
		
		[EnumMember()]
		PUBLISHED = 3,
		
		[EnumMember()]
		READYFORANALYSIS = 4,
		
		[EnumMember()]
		UNDERANALYSIS = 5,
		
		[EnumMember()]
		AWARDED = 6,
		
		[EnumMember()]
		CANCELED = 7,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum BuyerDossierWorkspaceSortingDataContract : int {
		
		/// <summary>
		/// Here ASC and DESC do not follow one numeric pattern. LastCreatedDESC is 3 with
		/// LastCreatedASC at 4, while BDReferenceASC is 5 with BDReferenceDESC at 6.
		/// </summary>
		[EnumMember()]
		LastModifiedDESC = 0,
		
		[EnumMember()]
		DeadlineForReplyASC = 1,
		
		[EnumMember()]
		LastPublishedDESC = 2,
		
		[EnumMember()]
		LastCreatedDESC = 3,
		
		[EnumMember()]
		LastCreatedASC = 4,
		
		[EnumMember()]
		BDReferenceASC = 5,
		
		[EnumMember()]
		BDReferenceDESC = 6,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum ClarificationTypeDataContract : int {
		
		/// <summary>
		/// Template is 0 and the default clarification type. FreeText is 1.
		/// </summary>
		[EnumMember()]
		Template = 0,
		
		[EnumMember()]
		FreeText = 1,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum ContentItemSearchOrderParamDataContract : int {
		
		/// <summary>
		/// Each sort key has its ASC member on an even value, followed by its DESC member on the
		/// next odd value. For example, CodeASC is 6 and CodeDESC is 7, and CreateDateASC is 8 and
		/// CreateDateDESC is 9. A new key appended as 12 and 13 keeps that pattern.
		/// </summary>
		[EnumMember()]
		NameASC = 0,
		
		[EnumMember()]
		NameDESC = 1,
		
		[EnumMember()]
		Name_CZ_ASC = 2,
		
		[EnumMember()]
		Name_CZ_DESC = 3,
		
		[EnumMember()]
		DescriptionASC = 4,
		
		[EnumMember()]
		DescriptionDESC = 5,
		
		[EnumMember()]
		CodeASC = 6,
		
		[EnumMember()]
		CodeDESC = 7,
		
		[EnumMember()]
		CreateDateASC = 8,
		
		[EnumMember()]
		CreateDateDESC = 9,
		
		[EnumMember()]
		VersionDateASC = 10,
		
		[EnumMember()]
		VersionDateDESC = 11,

	}

	// ----------------------------------------------------------------------
}
