/*
 * Declares the enumerations used for application profiles, their owners, credit points and queues,
 * dynamic pages, menus and service actions. Apart from ServiceActionEnum, every member takes an
 * implicit number counting up from zero in declaration order. Inserting or reordering members
 * therefore shifts the number of each later member. The first member is the value a field of that
 * type holds when it is never set.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
	{
	public enum AccessAreaNameEnum
		{
		LastModifiedInterests,
		LastModifiedRequests,
		LastModifiedProcedures,
		LastModifiedLeads,
		LastModifiedOpportunities,
		LastModifiedReplies,
		LastStarredObjects,
		NIELogLastModified,
		LastModifiedBusinessUnits
		}

	public enum ActionsEnum
		{
		Create,
		Update,
		Copy,
		Detail
		}

	public enum ApplicationProfileOwnerTypeEnum
		{
		User,
		Company,
		BusinessUnit
		}

	/// <summary>
	/// The search order enums pair each sortable field as ASC and DESC members; the _CZ_ variants
	/// are separate members with their own numbers.
	/// </summary>
	public enum ApplicationProfileSearchByDescriptionOrderParamEnum
		{
		IdASC,
		IdDESC,
		DescriptionASC,
		DescriptionDESC,
		Description_CZ_ASC,
		Description_CZ_DESC,
		VersionDateASC,
		VersionDateDESC
		}

	public enum ApplicationProfileSearchOrderParamEnum
		{
		DescriptionASC,
		DescriptionDESC,
		Description_CZ_ASC,
		Description_CZ_DESC,
		MainApplicationProfileNameASC,
		MainApplicationProfileNameDESC,
		VersionDateASC,
		VersionDateDESC
		}

	/// <summary>
	/// Internal, so only code in this assembly can use it; NoStandard, as member zero, is its
	/// default value.
	/// </summary>
	internal enum ApplicationProfileStandard
		{
		NoStandard,
		Buyer,
		BuyerManager,
		Manager,
		Supplier,
		Master
		}

	public enum ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum
		{
		DescriptionASC,
		DescriptionDESC,
		MainApplicationProfileNameASC,
		MainApplicationProfileNameDESC,
		VersionDateASC,
		VersionDateDESC
		}

	public enum ApplicationUserProfileSearchOrderParamEnum
		{
		DescriptionASC,
		DescriptionDESC,
		MainApplicationProfileNameASC,
		MainApplicationProfileNameDESC,
		VersionDateASC,
		VersionDateDESC
		}

	public enum BalancePointSearchOrderParamEnum
		{
		NameASC,
		NameDESC,
		CreditPointsASC,
		CreditPointsDESC,
		DebitPointsASC,
		DebitPointsDESC,
		BalanceASC,
		BalanceDESC,
		NotChargedPointsASC,
		NotChargedPointsDESC,
		VersionDateASC,
		VersionDateDESC
		}

	/// <summary>
	/// All is zero, so an unset ChargeInfoEnum field means All rather than either filtered case.
	/// </summary>
	public enum ChargeInfoEnum
		{
		All,
		Charged,
		NotCharged
		}

	public enum CompanyPlatformResourceSearchOrderParamEnum
		{
		VersionDateASC,
		VersionDateDESC,
		CompanyCodeASC,
		CompanyCodeDESC,
		ResourceNameASC,
		ResourceNameDESC,
		IsActiveASC,
		IsActiveDESC
		}

	public enum ConfigurationOwnerTypeEnum
		{
		Company,
		User
		}

	public enum CreditQueueStateEnum
		{
		Active,
		Inactive
		}

	public enum CreditQueueTypeEnum
		{
		Credit,
		Debit
		}

	public enum DynamicItemParameterTypeEnum
		{
		STRING,
		NUMBER,
		NIEID
		}

	public enum DynamicPageAreaNameEnum
		{
		LeftContainer,
		RightContainer,
		TopContainer
		}

	public enum DynamicPageAreaOrientationEnum
		{
		HORIZONTAL,
		VERTICAL
		}

	public enum DynamicPageNameEnum
		{
		WorkArea
		}

	public enum EditModesEnum
		{
		ManagementMode,
		CustomizeMyDashboard,
		ExternalModelKey
		}

	public enum GetCompanyResourcesOrderParamEnum
		{
		VersionDateASC,
		VersionDateDESC
		}

	public enum MenuItemTypeEnum
		{
		Home,
		TopMenu,
		MoreOptions,
		Entry,
		QuickAccess,
		Configuration,
		ConfigurationItem
		}

	public enum PageConfigurationElementParameterTypeEnum
		{
		REGULAR,
		MACRO
		}

	public enum PointActivityDetailSearchOrderParamEnum
		{
		IdASC,
		IdDESC,
		DateASC,
		DateDESC
		}

	public enum ProcedureProfileScopeEnum
		{
		Public,
		Restrict,
		Private
		}

	public enum ProfileModeEnum
		{
		Included,
		Excluded
		}

	/// <summary>
	/// Numbers are explicit and spaced by ten, so Cancel stays 30 whatever the member order, and a
	/// cast from an integer such as 15 yields a value matching no member.
	/// </summary>
	public enum ServiceActionEnum
		{
		Provision = 0,
		Suspend = 10,
		Unsuspend = 20,
		Cancel = 30,
		CreditAgentCancel = 40
		}
	}
