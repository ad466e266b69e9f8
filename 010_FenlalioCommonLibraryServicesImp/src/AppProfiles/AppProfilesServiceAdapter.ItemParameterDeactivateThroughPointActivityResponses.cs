namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
	using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
	using Fenlalio.CommonLibrary.Services.Implementation.Common;
	using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;

	/// <summary>
	/// Class to expose AppProfilesServiceAdapter functionalities
	/// </summary>
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{
		#region DynamicItemParameterDeactivate

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static DynamicItemParameterDeactivateResponseMessage Transform(DynamicItemParameterDeactivateBusinessTransactionOuput btOutput)
		{
			// Every Transform in this class follows the same contract: a null business output
			// gives a null response message, never an empty one. Callers must therefore check the
			// result for null before using it.
			DynamicItemParameterDeactivateResponseMessage result = null;

			if (btOutput != null)
			{
				result = new DynamicItemParameterDeactivateResponseMessage();
				// Fill is only reached with a non-null btOutput. The Fill methods that read from
				// it depend on this, because they dereference btOutput without checking it.
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(DynamicItemParameterDeactivateResponseMessage dc, DynamicItemParameterDeactivateBusinessTransactionOuput btOutput)
		{
			
		}
		#endregion

		#region GetByCompanyCode

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static GetByCompanyCodeResponseMessage Transform(GetByCompanyCodeBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			GetByCompanyCodeResponseMessage result = null;

			if (btOutput != null)
			{
				result = new GetByCompanyCodeResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(GetByCompanyCodeResponseMessage dc, GetByCompanyCodeBusinessTransactionOuput btOutput)
		{
			// QueryResult is assigned only when the business output has one. Otherwise the
			// response keeps its constructed default, so callers cannot tell an empty result from
			// no result unless the nested Transform maps an empty collection to a non-null value.
			if (btOutput.QueryResult != null)
			{
				// This calls another Transform overload, chosen at compile time by the static type
				// of QueryResult. Changing that property's type silently redirects the call to a
				// different overload.
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region VSAGetCompanyServices

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static VSAGetCompanyServicesResponseMessage Transform(VSAGetCompanyServicesBusinessTransactionOuput btOutput)
		{
			// A null business output yields a null response here as well.
			VSAGetCompanyServicesResponseMessage result = null;

			if (btOutput != null)
			{
				result = new VSAGetCompanyServicesResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(VSAGetCompanyServicesResponseMessage dc, VSAGetCompanyServicesBusinessTransactionOuput btOutput)
		{
			// This follows the same rule as the other queries: an absent QueryResult leaves the
			// response property untouched instead of setting it explicitly.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region CreditQueueResourceConfigurationByCreditQueueAndResource

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage Transform(CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionOuput btOutput)
		{
			CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage result = null;

			if (btOutput != null)
			{
				result = new CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage dc, CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionOuput btOutput)
		{
			// The query result is converted only when present. A null business result stays null
			// in the response.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region DynamicPageActivate

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static DynamicPageActivateResponseMessage Transform(DynamicPageActivateBusinessTransactionOuput btOutput)
		{
			// For activation operations the response carries no data. A non-null message only
			// shows that the business output was non-null.
			DynamicPageActivateResponseMessage result = null;

			if (btOutput != null)
			{
				result = new DynamicPageActivateResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(DynamicPageActivateResponseMessage dc, DynamicPageActivateBusinessTransactionOuput btOutput)
		{
			
		}
		#endregion

		#region PlatformResourceMetaActionGetByCompanyCode

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static PlatformResourceMetaActionGetByCompanyCodeResponseMessage Transform(PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			PlatformResourceMetaActionGetByCompanyCodeResponseMessage result = null;

			if (btOutput != null)
			{
				result = new PlatformResourceMetaActionGetByCompanyCodeResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(PlatformResourceMetaActionGetByCompanyCodeResponseMessage dc, PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionOuput btOutput)
		{
			// The meta actions are mapped only when the business layer returned them.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region CUDServiceProvisionItem

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static CUDServiceProvisionItemResponseMessage Transform(CUDServiceProvisionItemBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			CUDServiceProvisionItemResponseMessage result = null;

			if (btOutput != null)
			{
				result = new CUDServiceProvisionItemResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(CUDServiceProvisionItemResponseMessage dc, CUDServiceProvisionItemBusinessTransactionOuput btOutput)
		{
			// Created and updated entities are mapped independently. An operation that only
			// creates, or only updates, leaves the other list at its constructed default.
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
			}
			// This check is separate from the one for created entities, so one list being absent
			// never stops the other from being copied.
			if (btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
			}
		}
		#endregion

		#region CUDCompanyPlatformResource

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static CUDCompanyPlatformResourceResponseMessage Transform(CUDCompanyPlatformResourceBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			CUDCompanyPlatformResourceResponseMessage result = null;

			if (btOutput != null)
			{
				result = new CUDCompanyPlatformResourceResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(CUDCompanyPlatformResourceResponseMessage dc, CUDCompanyPlatformResourceBusinessTransactionOuput btOutput)
		{
			// The same create/update rule applies here: each list is converted only when the
			// business output supplies it.
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
			}
			// The updated entities are mapped on their own, whether or not any entities were
			// created.
			if (btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
			}
		}
		#endregion

		#region ApplicationUserProfileSearch

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static ApplicationUserProfileSearchResponseMessage Transform(ApplicationUserProfileSearchBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			ApplicationUserProfileSearchResponseMessage result = null;

			if (btOutput != null)
			{
				result = new ApplicationUserProfileSearchResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(ApplicationUserProfileSearchResponseMessage dc, ApplicationUserProfileSearchBusinessTransactionOuput btOutput)
		{
			// The search result is converted only when present, so an absent result reaches the
			// caller as the message's default value.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region GetBalancePointByDefaultConfiguration

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static GetBalancePointByDefaultConfigurationResponseMessage Transform(GetBalancePointByDefaultConfigurationBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			GetBalancePointByDefaultConfigurationResponseMessage result = null;

			if (btOutput != null)
			{
				result = new GetBalancePointByDefaultConfigurationResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(GetBalancePointByDefaultConfigurationResponseMessage dc, GetBalancePointByDefaultConfigurationBusinessTransactionOuput btOutput)
		{
			// The balance point query result is mapped only when the business layer produced one.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region DeleteServiceDirectInvitationConfigurationByCompanyCodes

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage Transform(DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage result = null;

			if (btOutput != null)
			{
				result = new DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage dc, DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionOuput btOutput)
		{
			// This delete operation still returns its outcome through QueryResult, which is mapped
			// only when it is non-null.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region ImportApplicationUserProfile

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static ImportApplicationUserProfileResponseMessage Transform(ImportApplicationUserProfileBusinessTransactionOuput btOutput)
		{
			// A null import output gives a null response, so no import counts or errors are
			// reported to the caller.
			ImportApplicationUserProfileResponseMessage result = null;

			if (btOutput != null)
			{
				result = new ImportApplicationUserProfileResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(ImportApplicationUserProfileResponseMessage dc, ImportApplicationUserProfileBusinessTransactionOuput btOutput)
		{
			// IdError is converted only when present. Without an error, the response keeps the
			// IdError value the new message was constructed with.
			if (btOutput.IdError != null)
			{
				// The error id comes from the shared common adapter rather than an overload in
				// this class, because its type belongs to the common contracts.
				dc.IdError = CommonServiceAdapter.Transform(btOutput.IdError);
			}
			// LinesSucesso is copied as it stands, with no check, so whatever the business
			// transaction reported reaches the caller unchanged, including zero.
			dc.LinesSucesso = btOutput.LinesSucesso;
			// ImportErrors is handed to the common adapter on every call, whether or not it is
			// null, unlike IdError above. What the response carries for a null list depends on how
			// CommonServiceAdapter.Transform handles null.
			dc.ImportErrors = CommonServiceAdapter.Transform(btOutput.ImportErrors);
		}
		#endregion

		#region DynamicItemParameterActivate

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static DynamicItemParameterActivateResponseMessage Transform(DynamicItemParameterActivateBusinessTransactionOuput btOutput)
		{
			// The response is empty apart from its presence, because the matching Fill copies
			// nothing.
			DynamicItemParameterActivateResponseMessage result = null;

			if (btOutput != null)
			{
				result = new DynamicItemParameterActivateResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(DynamicItemParameterActivateResponseMessage dc, DynamicItemParameterActivateBusinessTransactionOuput btOutput)
		{
			
		}
		#endregion

		#region BalancePointGetById

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static BalancePointGetByIdResponseMessage Transform(BalancePointGetByIdBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			BalancePointGetByIdResponseMessage result = null;

			if (btOutput != null)
			{
				result = new BalancePointGetByIdResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(BalancePointGetByIdResponseMessage dc, BalancePointGetByIdBusinessTransactionOuput btOutput)
		{
			// The balance point found by id is converted only when the lookup returned it.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region CUDMenuConfiguration

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static CUDMenuConfigurationResponseMessage Transform(CUDMenuConfigurationBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			CUDMenuConfigurationResponseMessage result = null;

			if (btOutput != null)
			{
				result = new CUDMenuConfigurationResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(CUDMenuConfigurationResponseMessage dc, CUDMenuConfigurationBusinessTransactionOuput btOutput)
		{
			// Menu configuration changes follow the same independent create/update mapping used
			// for the other CUD operations.
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
			}
			// Updated menu entries are copied even when no entries were created.
			if (btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
			}
		}
		#endregion

		#region PageConfigurationElementActivate

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static PageConfigurationElementActivateResponseMessage Transform(PageConfigurationElementActivateBusinessTransactionOuput btOutput)
		{
			// The response is empty apart from its presence, because the matching Fill copies
			// nothing.
			PageConfigurationElementActivateResponseMessage result = null;

			if (btOutput != null)
			{
				result = new PageConfigurationElementActivateResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(PageConfigurationElementActivateResponseMessage dc, PageConfigurationElementActivateBusinessTransactionOuput btOutput)
		{
			
		}
		#endregion

		#region PageConfigurationActivate

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static PageConfigurationActivateResponseMessage Transform(PageConfigurationActivateBusinessTransactionOuput btOutput)
		{
			// The response is empty apart from its presence, because the matching Fill copies
			// nothing.
			PageConfigurationActivateResponseMessage result = null;

			if (btOutput != null)
			{
				result = new PageConfigurationActivateResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(PageConfigurationActivateResponseMessage dc, PageConfigurationActivateBusinessTransactionOuput btOutput)
		{
			
		}
		#endregion

		#region GetCompanyResources

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static GetCompanyResourcesResponseMessage Transform(GetCompanyResourcesBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			GetCompanyResourcesResponseMessage result = null;

			if (btOutput != null)
			{
				result = new GetCompanyResourcesResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(GetCompanyResourcesResponseMessage dc, GetCompanyResourcesBusinessTransactionOuput btOutput)
		{
			// Company resources are mapped only when the business output contains them.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region ApplicationUserProfileDelete

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static ApplicationUserProfileDeleteResponseMessage Transform(ApplicationUserProfileDeleteBusinessTransactionOuput btOutput)
		{
			// A null delete output gives a null response, so the reset flag is not reported at all
			// in that case.
			ApplicationUserProfileDeleteResponseMessage result = null;

			if (btOutput != null)
			{
				result = new ApplicationUserProfileDeleteResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(ApplicationUserProfileDeleteResponseMessage dc, ApplicationUserProfileDeleteBusinessTransactionOuput btOutput)
		{
			// The reset flag is copied unconditionally. A value type never needs a null guard
			// here, and the caller always receives the flag the delete operation set.
			dc.IsToResetMyApplicationProfile = btOutput.IsToResetMyApplicationProfile;
		}
		#endregion

		#region GetApplicationUserProfilesFilteredByUserCompanyCode

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage Transform(GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage result = null;

			if (btOutput != null)
			{
				result = new GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage dc, GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuput btOutput)
		{
			// The filtered profiles are converted only when the business layer returned a result.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion

		#region PointActivityDetailSearch

		/// <summary>
		/// Transform operation.
		/// </summary>
		/// <param name="btOutput">Input to transform.</param>
		/// <returns>Returns the transformed object.</returns>
		public static PointActivityDetailSearchResponseMessage Transform(PointActivityDetailSearchBusinessTransactionOuput btOutput)
		{
			// This follows the shared null-in, null-out contract.
			PointActivityDetailSearchResponseMessage result = null;

			if (btOutput != null)
			{
				result = new PointActivityDetailSearchResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Fill operation.
		/// </summary>
		/// <param name="dc">Data Contract object to be filled.</param>
		/// <param name="btOutput">Input to transform.</param>
		public static void Fill(PointActivityDetailSearchResponseMessage dc, PointActivityDetailSearchBusinessTransactionOuput btOutput)
		{
			// Point activity details are mapped only when present, following the same query rule
			// as the other searches.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}
		#endregion
	}
}
