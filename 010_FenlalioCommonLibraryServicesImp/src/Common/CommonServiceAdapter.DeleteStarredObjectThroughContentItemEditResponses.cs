/*
 * Converts the common service's business-transaction outputs into their WCF response messages, and
 * converts one query result-set data contract back into its entity form. Most output types get a
 * pair of methods. Transform returns null for null input, or else creates an empty response and
 * hands it to Fill. Fill copies the output's properties onto that response through a cast to the
 * response's generated base type, mostly only when the source value is non-null. Nested values go
 * through further Transform overloads, here or in the configuration and query-builder adapters,
 * chosen by the argument's static type.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Copies the bulk-action model output onto a response the caller has already created; no
		/// Transform wrapper for this pair sits beside it here. btOutput must be non-null because
		/// its properties are read without a check. dc must derive from the generated response
		/// type, or the casts throw InvalidCastException. Each property is handled on its own: a
		/// null source is skipped and the matching response property keeps whatever dc already
		/// held. An output with every property null leaves dc unchanged.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemManagementBulkActionModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitContentItemManagementBulkActionModelBusinessTransactionOuput btOutput)
		{ 
			// The matching result and search criteria go through a Transform overload chosen at
			// compile time from each property's type, while the scalar settings further down are
			// assigned as they are.
			if (btOutput.MatchingResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).MatchingResult = Transform(btOutput.MatchingResult);
			}
			if (btOutput.SearchCriteria != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).SearchCriteria = Transform(btOutput.SearchCriteria);
			}
			// The plain values from here to the custom search mode are copied by direct
			// assignment; the null test means a missing value never overwrites one that dc already
			// carries.
			if (btOutput.DisplayAdvancedParams != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
			}
			if (btOutput.SearchExecuted != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).SearchExecuted = btOutput.SearchExecuted;
			}
			// The paging values are tested separately, so for example a non-null PageNumber with a
			// null StartIndex sets only the page number and leaves StartIndex at dc's prior value.
			if (btOutput.PageNumber != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).PageNumber = btOutput.PageNumber;
			}
			if (btOutput.StartIndex != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).StartIndex = btOutput.StartIndex;
			}
			if (btOutput.EndIndex != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).EndIndex = btOutput.EndIndex;
			}
			if (btOutput.CurrentPagingStyle != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).CurrentPagingStyle = btOutput.CurrentPagingStyle;
			}
			if (btOutput.CustomSearchMode != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).CustomSearchMode = btOutput.CustomSearchMode;
			}
			// The selected folder and the extra folders are both converted with Transform
			// overloads of this adapter, each only when its source is present.
			if (btOutput.SelectedFolder != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).SelectedFolder = Transform(btOutput.SelectedFolder);
			}
			if (btOutput.ExtraFolders != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).ExtraFolders = Transform(btOutput.ExtraFolders);
			}
			// The custom query result and its columns are converted by the query-builder adapter
			// rather than by overloads in this class, so changes to their conversion belong there.
			if (btOutput.CustomQueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).CustomQueryResult = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
			}
			if (btOutput.CustomQueryColumns != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).CustomQueryColumns = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
			}
			// The selected content item identifiers are not assigned directly: a new
			// CustomListDataContract of Int64 is built by passing the output's value to its
			// constructor.
			if (btOutput.ContentItemsSelected != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelResponseMessageGenerated)dc).ContentItemsSelected = new CustomListDataContract<System.Int64>(btOutput.ContentItemsSelected);
			}
		}

		/// <summary>
		/// Returns null when btOutput is null, and otherwise a new response populated by the
		/// matching Fill. This guard is what lets Fill read btOutput without its own check, so a
		/// caller holding a possibly null output should go through Transform rather than Fill.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.DeleteStarredObjectResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.DeleteStarredObjectBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.DeleteStarredObjectResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.DeleteStarredObjectResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Copies only the query result, converted by the overload matching its type; a null result
		/// leaves the response's QueryResult at its default.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.DeleteStarredObjectResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.DeleteStarredObjectBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.QueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.DeleteStarredObjectResponseMessageGenerated)dc).QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// Same null-in, null-out shape as the other Transform methods: a non-null output always
		/// yields a new response, even if Fill then copies nothing.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersToBeUpdatedBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Copies only QueryResult, skipping it when null, and needs a non-null btOutput.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersToBeUpdatedBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.QueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetUserCountersToBeUpdatedResponseMessageGenerated)dc).QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// Wraps the Xades proceed-with-other-validation model output in its response; a null
		/// output gives null rather than an empty message.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesProceedWithOtherValidationModelBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Both properties are plain values assigned directly, each only when non-null. A caller
		/// model key can therefore be set while FromDocumentEdit stays at its default, and the
		/// reverse.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesProceedWithOtherValidationModelBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.CallerModelKey != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitXadesProceedWithOtherValidationModelResponseMessageGenerated)dc).CallerModelKey = btOutput.CallerModelKey;
			}
			if (btOutput.FromDocumentEdit != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitXadesProceedWithOtherValidationModelResponseMessageGenerated)dc).FromDocumentEdit = btOutput.FromDocumentEdit;
			}
		}

		/// <summary>
		/// A null output gives a null response; otherwise the async-request lookup result is copied
		/// by Fill.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// QueryResult is converted only when present; other response properties keep their
		/// defaults.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.QueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.AsyncRequestGetByCompanyUserAndEntityIdResponseMessageGenerated)dc).QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// Creates the response only for a non-null output; the deployed application info list is
		/// then set by the overload below.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetAllDeployedApplicationInfosCacheBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Unlike most Fill methods in this class, this one has no null test. It always overwrites
		/// ListDeployedApplicationInfo with the configuration adapter's result for whatever the
		/// output holds, and that adapter decides what a null list turns into.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetAllDeployedApplicationInfosCacheBusinessTransactionOuput btOutput)
		{ 
			((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetAllDeployedApplicationInfosCacheResponseMessageGenerated)dc).ListDeployedApplicationInfo = Fenlalio.CommonLibrary.Services.Implementation.Configuration.ConfigurationServiceAdapter.Transform(btOutput.ListDeployedApplicationInfo);
		}

		/// <summary>
		/// A non-null output still produces a new response, with nothing copied into it by the
		/// paired Fill.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitOptionsModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitOptionsModelBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.InitOptionsModelResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitOptionsModelResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Has no statements, so the response keeps every property at its constructed default.
		/// Transform still calls it, so any property that should be carried from this output would
		/// be copied here.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitOptionsModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitOptionsModelBusinessTransactionOuput btOutput)
		{ 

		}

		/// <summary>
		/// Null output gives null; otherwise an empty deactivation response is returned.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDeactivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextDeactivateBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDeactivateResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDeactivateResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Empty like the options model Fill: the deactivation output contributes no data, and the
		/// response returned by Transform carries only defaults.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDeactivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextDeactivateBusinessTransactionOuput btOutput)
		{ 

		}

		/// <summary>
		/// Follows the null-in, null-out rule for global view search outputs.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GlobalViewSearchBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// The search's QueryResult is the only value carried over, through the overload for its
		/// type.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GlobalViewSearchBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.QueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GlobalViewSearchResponseMessageGenerated)dc).QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// Builds the content item search response only for a non-null output.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ContentItemSearchBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Copies the search QueryResult when present; a null result leaves the response property
		/// untouched.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ContentItemSearchBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.QueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ContentItemSearchResponseMessageGenerated)dc).QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// Returns null for a null output; otherwise a new response is created and passed to Fill.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetContentItemByCodeBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// The result is carried in QueryResult, converted only when non-null.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetContentItemByCodeBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.QueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetContentItemByCodeResponseMessageGenerated)dc).QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// Same create-then-fill pattern, applied to the last starred objects output.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.LastStarredObjectsBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Copies QueryResult through the overload matching its type, skipping a null value.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.LastStarredObjectsBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.QueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.LastStarredObjectsResponseMessageGenerated)dc).QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// Returns null for a null output, otherwise a response filled from the request lookup.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetAsyncRequestByUniqueIdentifierResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetAsyncRequestByUniqueIdentifierBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.GetAsyncRequestByUniqueIdentifierResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetAsyncRequestByUniqueIdentifierResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Only QueryResult is transferred; btOutput must be non-null because it is read unguarded.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GetAsyncRequestByUniqueIdentifierResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetAsyncRequestByUniqueIdentifierBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.QueryResult != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetAsyncRequestByUniqueIdentifierResponseMessageGenerated)dc).QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// A null output gives a null view-model response.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemViewModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitContentItemViewModelBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemViewModelResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemViewModelResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// The content item to view is converted by its own Transform overload and set only when
		/// present.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemViewModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitContentItemViewModelBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.ContentItemtoView != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemViewModelResponseMessageGenerated)dc).ContentItemtoView = Transform(btOutput.ContentItemtoView);
			}
		}

		/// <summary>
		/// Creates the edit-model response only for a non-null output.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemEditModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitContentItemEditModelBusinessTransactionOuput btOutput)
		{ 
			Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemEditModelResponseMessage transformed = null;
			if (btOutput != null)
			{
				transformed = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemEditModelResponseMessage();
				Fill(transformed, btOutput);
			}
			return transformed;
		}
		/// <summary>
		/// Makes two independent copies: the content item is converted by its Transform overload,
		/// while CustomSkinCss is assigned as it is. Either may be absent without affecting the
		/// other.
		/// </summary>
		public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemEditModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitContentItemEditModelBusinessTransactionOuput btOutput)
		{ 
			if (btOutput.ContentItemtoSave != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemEditModelResponseMessageGenerated)dc).ContentItemtoSave = Transform(btOutput.ContentItemtoSave);
			}
			if (btOutput.CustomSkinCss != null)
			{
				((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemEditModelResponseMessageGenerated)dc).CustomSkinCss = btOutput.CustomSkinCss;
			}

		}

		/// <summary>
		/// Runs in the reverse direction, from data contract to entity: null in gives null out. Id,
		/// Name, FieldName, ObjectClassName and CreationDate are copied directly through both
		/// generated base types without null tests, so null values carry over as null.
		/// ActivationState is the only field converted rather than copied, and it is assigned
		/// whatever its Transform overload returns.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSet Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryResultSetDataContract dc)
		{ 
			Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSet item = null;
			if (dc != null)
			{
				item = new Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSet();
				((Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSetGenerated)item).Id = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchQueryResultSetDataContractGenerated)dc).Id;
				((Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSetGenerated)item).Name = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchQueryResultSetDataContractGenerated)dc).Name;
				((Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSetGenerated)item).FieldName = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchQueryResultSetDataContractGenerated)dc).FieldName;
				((Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSetGenerated)item).ObjectClassName = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchQueryResultSetDataContractGenerated)dc).ObjectClassName;
				((Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSetGenerated)item).CreationDate = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchQueryResultSetDataContractGenerated)dc).CreationDate;
				((Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSetGenerated)item).ActivationState = Transform(((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchQueryResultSetDataContractGenerated)dc).ActivationState);
			}
			return item;
		}
		/// <summary>
		/// Converts a list of result-set contracts by passing the Transform method group as the
		/// element converter. The compiler resolves that group to the single-item overload above
		/// from the helper's delegate parameter, so changing that overload's signature affects this
		/// line. How a null or empty list is treated is decided by
		/// TransformDataContractListToCustomList.
		/// </summary>
		public static CustomList<Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSet> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryResultSetDataContract> dcs)
			{ 
			return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchQueryResultSet, Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryResultSetDataContract>(dcs, Transform);
		}

	}
}
