/*
 * Declares shared choices such as application scopes, async request states, yes/no and active
 * flags, and buyer dossier workspace actions, filters, views and sorting. Each member is numbered
 * implicitly from zero in declaration order.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
	{
	public enum AcceptedBidsFormatEnum
		{
		Platform,
		Paper,
		Both
		}

	public enum AdministrativeModesEnum
		{
		NONE,
		ROLES,
		ADVANCED,
		OPERATIONS,
		HIDEDOCUMENTS
		}

	public enum ApplicationScopeEnum
		{
		Community,
		Marketplace,
		FenlalioReceiver,
		PaymentGateway,
		FenlalioTranslator,
		ManagementConsole,
		FenlalioStore
		}

	public enum AsyncRequestStateEnum
		{
		Started,
		Finished,
		Closed
		}

	/// <summary>
	/// Inactive is zero, so an unset BaseStateEnum means Inactive.
	/// </summary>
	public enum BaseStateEnum
		{
		Inactive,
		Active
		}

	/// <summary>
	/// No is 0 and Yes is 1, so an unset BooleanTypeEnum means No.
	/// </summary>
	public enum BooleanTypeEnum
		{
		No,
		Yes
		}

	public enum BubblePositionEnum
		{
		TopRight,
		TopLeft,
		BottomLeft,
		BottomRight,
		Center
		}

	public enum BudgetOriginLOVEnum
		{
		OwnResources,
		NationalTerritorialBudget,
		Royalties,
		CreditResources,
		SGP,
		NotApplied
		}

	public enum BuyerDossierWorkspaceActionsEnum
		{
		Actions,
		CreateBuyerDossier,
		CopyBuyerDossier,
		DeleteBuyerDossier
		}

	public enum BuyerDossierWorkspaceFilteringEnum
		{
		MineAndFromCompany,
		MineOnly,
		CompanyOnly
		}

	public enum BuyerDossierWorkspaceFixedViewsEnum
		{
		ALL,
		UNDERAPPROVAL,
		DRAFT,
		PUBLISHED,
		READYFORANALYSIS,
		UNDERANALYSIS,
		AWARDED,
		CANCELED
		}

	/// <summary>
	/// Unlike the paired order enums, not every field here has both directions; only LastCreated
	/// and BDReference have both ASC and DESC members.
	/// </summary>
	public enum BuyerDossierWorkspaceSortingEnum
		{
		LastModifiedDESC,
		DeadlineForReplyASC,
		LastPublishedDESC,
		LastCreatedDESC,
		LastCreatedASC,
		BDReferenceASC,
		BDReferenceDESC
		}

	public enum ClarificationTypeEnum
		{
		Template,
		FreeText
		}

	public enum ContentItemSearchOrderParamEnum
		{
		NameASC,
		NameDESC,
		Name_CZ_ASC,
		Name_CZ_DESC,
		DescriptionASC,
		DescriptionDESC,
		CodeASC,
		CodeDESC,
		CreateDateASC,
		CreateDateDESC,
		VersionDateASC,
		VersionDateDESC
		}
	}
