/*
 * Converts domain business-transaction outputs into the service's response data contracts for
 * language, location, industrial classification, category, category type, time zone, currency and
 * reference-data-version operations. Each response type has a Transform that returns null for a
 * null output and otherwise builds an empty response and passes it to the matching Fill, which
 * copies the output's fields onto it. Nested values are converted by calling another Transform
 * overload, chosen by the nested value's compile-time type, so conversion recurses through the
 * object graph. All members are static and keep no state. The final method runs the other way,
 * from a search result-set data contract to a domain entity.
 */
using System;
using System.ServiceModel;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using DomainData = Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
using DataContracts = Fenlalio.ReferenceData.Services.Contracts.Core;
namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Copies the versioned language query result onto an existing response. btOutput is
		/// dereferenced with no check, so a null output throws NullReferenceException; callers
		/// reach this through a Transform that has already ruled that out.
		/// </summary>
		public static void Fill(DataContracts.LanguageRefDataGetAllVersionedResponseMessage dc, DomainData.LanguageRefDataGetAllVersionedBusinessTransactionOuput btOutput)
		{
			// A null QueryResult is skipped, not assigned, so dc.QueryResult keeps whatever value
			// the response had before this call.
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}


		/// <summary>
		/// Null in gives null out, not an empty message, so callers must handle a null response.
		/// For example, Transform(null) returns null and Fill never runs.
		/// </summary>
		public static DataContracts.CUDLanguageRefDataResponseMessage Transform(DomainData.CUDLanguageRefDataBusinessTransactionOuput btOutput)
		{
			DataContracts.CUDLanguageRefDataResponseMessage result = null;
			if (btOutput != null)
			{
				// The response must exist before Fill runs, because Fill writes into a supplied
				// instance and does not create one.
				result = new DataContracts.CUDLanguageRefDataResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		/// <summary>
		/// Carries over only the created and updated entity collections of a create/update/delete
		/// result. Each is checked on its own, so an output with created entities but a null
		/// updated list still yields a response with CreatedEntities set.
		/// </summary>
		public static void Fill(DataContracts.CUDLanguageRefDataResponseMessage dc, DomainData.CUDLanguageRefDataBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
			{
				
					// Converted by whichever Transform overload matches the static type of
					// CreatedEntities.
					dc.CreatedEntities = Transform(btOutput.CreatedEntities);
				
			}
			// Checked separately from CreatedEntities, so one null collection does not stop the
			// other from being copied.
			if (btOutput.UpdatedEntities != null)
			{
				
					dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
				
			}
		}

		/// <summary>
		/// Same null-in, null-out rule as the other Transform methods, here for the unversioned
		/// location get-all result.
		/// </summary>
		public static DataContracts.LocationRefDataGetAllResponseMessage Transform(DomainData.LocationRefDataGetAllBusinessTransactionOuput btOutput)
		{
			DataContracts.LocationRefDataGetAllResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.LocationRefDataGetAllResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.LocationRefDataGetAllResponseMessage dc, DomainData.LocationRefDataGetAllBusinessTransactionOuput btOutput)
		{
			// Only a non-null QueryResult is converted; a null one leaves the response's property
			// untouched.
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Builds the create/update/delete response for locations. Its Fill follows the same
		/// two-collection pattern as the language version.
		/// </summary>
		public static DataContracts.CUDLocationRefDataResponseMessage Transform(DomainData.CUDLocationRefDataBusinessTransactionOuput btOutput)
		{
			DataContracts.CUDLocationRefDataResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.CUDLocationRefDataResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		/// <summary>
		/// Copies created and updated location entities, each only when present.
		/// </summary>
		public static void Fill(DataContracts.CUDLocationRefDataResponseMessage dc, DomainData.CUDLocationRefDataBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
			{
				
					dc.CreatedEntities = Transform(btOutput.CreatedEntities);
				
			}
			if (btOutput.UpdatedEntities != null)
			{
				
					dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
				
			}
		}

		/// <summary>
		/// Wraps the result of updating a single reference-data item. Unlike the query responses,
		/// its Fill has no null guard.
		/// </summary>
		public static DataContracts.UpdateReferenceDataItemResponseMessage Transform(DomainData.UpdateReferenceDataItemBusinessTransactionOuput btOutput)
		{
			DataContracts.UpdateReferenceDataItemResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.UpdateReferenceDataItemResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		/// <summary>
		/// UpdatedItem is passed to Transform without a null check, so what a null item produces
		/// depends on that overload.
		/// </summary>
		public static void Fill(DataContracts.UpdateReferenceDataItemResponseMessage dc, DomainData.UpdateReferenceDataItemBusinessTransactionOuput btOutput)
		{
			
				dc.UpdatedItem = Transform(btOutput.UpdatedItem);
			
		}

		/// <summary>
		/// Versioned location get-all result; null output gives a null response.
		/// </summary>
		public static DataContracts.LocationRefDataGetAllVersionedResponseMessage Transform(DomainData.LocationRefDataGetAllVersionedBusinessTransactionOuput btOutput)
		{
			DataContracts.LocationRefDataGetAllVersionedResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.LocationRefDataGetAllVersionedResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.LocationRefDataGetAllVersionedResponseMessage dc, DomainData.LocationRefDataGetAllVersionedBusinessTransactionOuput btOutput)
		{
			// A null query result is left unassigned rather than being turned into an empty
			// collection.
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Create/update/delete response for industrial classifications, following the same
		/// construct-then-fill order.
		/// </summary>
		public static DataContracts.CUDIndustrialClassificationRefDataResponseMessage Transform(DomainData.CUDIndustrialClassificationRefDataBusinessTransactionOuput btOutput)
		{
			DataContracts.CUDIndustrialClassificationRefDataResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.CUDIndustrialClassificationRefDataResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		/// <summary>
		/// Each of the two entity collections is converted only when the business output supplies
		/// it.
		/// </summary>
		public static void Fill(DataContracts.CUDIndustrialClassificationRefDataResponseMessage dc, DomainData.CUDIndustrialClassificationRefDataBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
			{
				
					dc.CreatedEntities = Transform(btOutput.CreatedEntities);
				
			}
			if (btOutput.UpdatedEntities != null)
			{
				
					dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
				
			}
		}

		/// <summary>
		/// Versioned category get-all result, converted with the same null-propagating wrapper.
		/// </summary>
		public static DataContracts.CategoryRefDataGetAllVersionedResponseMessage Transform(DomainData.CategoryRefDataGetAllVersionedBusinessTransactionOuput btOutput)
		{
			DataContracts.CategoryRefDataGetAllVersionedResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.CategoryRefDataGetAllVersionedResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.CategoryRefDataGetAllVersionedResponseMessage dc, DomainData.CategoryRefDataGetAllVersionedBusinessTransactionOuput btOutput)
		{
			// QueryResult is converted through the overload for its own type; a null value is
			// skipped.
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Create/update/delete response for time zones.
		/// </summary>
		public static DataContracts.CUDTimeZoneRefDataResponseMessage Transform(DomainData.CUDTimeZoneRefDataBusinessTransactionOuput btOutput)
		{
			DataContracts.CUDTimeZoneRefDataResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.CUDTimeZoneRefDataResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		/// <summary>
		/// Created and updated time zones are copied independently, so either may remain unset on
		/// the response.
		/// </summary>
		public static void Fill(DataContracts.CUDTimeZoneRefDataResponseMessage dc, DomainData.CUDTimeZoneRefDataBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
			{
				
					dc.CreatedEntities = Transform(btOutput.CreatedEntities);
				
			}
			if (btOutput.UpdatedEntities != null)
			{
				
					dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
				
			}
		}

		/// <summary>
		/// Single-currency lookup by id; a null output maps to a null response.
		/// </summary>
		public static DataContracts.CurrencyRefDataGetByIdResponseMessage Transform(DomainData.CurrencyRefDataGetByIdBusinessTransactionOuput btOutput)
		{
			DataContracts.CurrencyRefDataGetByIdResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.CurrencyRefDataGetByIdResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.CurrencyRefDataGetByIdResponseMessage dc, DomainData.CurrencyRefDataGetByIdBusinessTransactionOuput btOutput)
		{
			// Skips conversion when the lookup produced no query result.
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Time-zone lookup by a list of ids.
		/// </summary>
		public static DataContracts.GetTimesZoneByIdListResponseMessage Transform(DomainData.GetTimesZoneByIdListBusinessTransactionOuput btOutput)
		{
			DataContracts.GetTimesZoneByIdListResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.GetTimesZoneByIdListResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.GetTimesZoneByIdListResponseMessage dc, DomainData.GetTimesZoneByIdListBusinessTransactionOuput btOutput)
		{
			// The list-based query result goes through its own Transform overload when non-null.
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Unversioned category get-all result.
		/// </summary>
		public static DataContracts.CategoryRefDataGetAllResponseMessage Transform(DomainData.CategoryRefDataGetAllBusinessTransactionOuput btOutput)
		{
			DataContracts.CategoryRefDataGetAllResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.CategoryRefDataGetAllResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.CategoryRefDataGetAllResponseMessage dc, DomainData.CategoryRefDataGetAllBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Industrial classification lookup by id.
		/// </summary>
		public static DataContracts.IndustrialClassificationRefDataGetByIdResponseMessage Transform(DomainData.IndustrialClassificationRefDataGetByIdBusinessTransactionOuput btOutput)
		{
			DataContracts.IndustrialClassificationRefDataGetByIdResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.IndustrialClassificationRefDataGetByIdResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.IndustrialClassificationRefDataGetByIdResponseMessage dc, DomainData.IndustrialClassificationRefDataGetByIdBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Response for the commercial-term id-list operation, which carries only a Success value.
		/// </summary>
		public static DataContracts.ActiveReferenceDataCommercialTermByIdListResponseMessage Transform(DomainData.ActiveReferenceDataCommercialTermByIdListBusinessTransactionOuput btOutput)
		{
			DataContracts.ActiveReferenceDataCommercialTermByIdListResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.ActiveReferenceDataCommercialTermByIdListResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.ActiveReferenceDataCommercialTermByIdListResponseMessage dc, DomainData.ActiveReferenceDataCommercialTermByIdListBusinessTransactionOuput btOutput)
		{
			
				// Success is assigned directly with no conversion or null check, since it is a
				// plain value copy rather than a nested object.
				dc.Success = btOutput.Success;
			
		}

		/// <summary>
		/// Create/update/delete response for currencies.
		/// </summary>
		public static DataContracts.CUDCurrencyRefDataResponseMessage Transform(DomainData.CUDCurrencyRefDataBusinessTransactionOuput btOutput)
		{
			DataContracts.CUDCurrencyRefDataResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.CUDCurrencyRefDataResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		/// <summary>
		/// Created and updated currency collections are each converted only when the business
		/// output supplies them.
		/// </summary>
		public static void Fill(DataContracts.CUDCurrencyRefDataResponseMessage dc, DomainData.CUDCurrencyRefDataBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
			{
				
					dc.CreatedEntities = Transform(btOutput.CreatedEntities);
				
			}
			if (btOutput.UpdatedEntities != null)
			{
				
					dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
				
			}
		}

		/// <summary>
		/// Wraps the reference-data version query.
		/// </summary>
		public static DataContracts.GetReferenceDataVersionResponseMessage Transform(DomainData.GetReferenceDataVersionBusinessTransactionOuput btOutput)
		{
			DataContracts.GetReferenceDataVersionResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.GetReferenceDataVersionResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.GetReferenceDataVersionResponseMessage dc, DomainData.GetReferenceDataVersionBusinessTransactionOuput btOutput)
		{
			// The version query result is converted only when present.
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Currency lookup by a list of ids.
		/// </summary>
		public static DataContracts.GetCurrenciesByIdListResponseMessage Transform(DomainData.GetCurrenciesByIdListBusinessTransactionOuput btOutput)
		{
			DataContracts.GetCurrenciesByIdListResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.GetCurrenciesByIdListResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.GetCurrenciesByIdListResponseMessage dc, DomainData.GetCurrenciesByIdListBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Location lookup by id.
		/// </summary>
		public static DataContracts.LocationRefDataGetByIdResponseMessage Transform(DomainData.LocationRefDataGetByIdBusinessTransactionOuput btOutput)
		{
			DataContracts.LocationRefDataGetByIdResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.LocationRefDataGetByIdResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.LocationRefDataGetByIdResponseMessage dc, DomainData.LocationRefDataGetByIdBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Response for the culture id-list operation; like the commercial-term one it copies only
		/// Success.
		/// </summary>
		public static DataContracts.ActiveReferenceDataCultureByIdListResponseMessage Transform(DomainData.ActiveReferenceDataCultureByIdListBusinessTransactionOuput btOutput)
		{
			DataContracts.ActiveReferenceDataCultureByIdListResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.ActiveReferenceDataCultureByIdListResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.ActiveReferenceDataCultureByIdListResponseMessage dc, DomainData.ActiveReferenceDataCultureByIdListBusinessTransactionOuput btOutput)
		{
			
				// Copied straight across with no conversion step.
				dc.Success = btOutput.Success;
			
		}

		/// <summary>
		/// Category type lookup by id.
		/// </summary>
		public static DataContracts.CategoryTypeRefDataGetByIdResponseMessage Transform(DomainData.CategoryTypeRefDataGetByIdBusinessTransactionOuput btOutput)
		{
			DataContracts.CategoryTypeRefDataGetByIdResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.CategoryTypeRefDataGetByIdResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.CategoryTypeRefDataGetByIdResponseMessage dc, DomainData.CategoryTypeRefDataGetByIdBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				
					dc.QueryResult = Transform(btOutput.QueryResult);
				
			}
		}

		/// <summary>
		/// Wraps the result of saving a single currency item.
		/// </summary>
		public static DataContracts.SaveReferenceDataCurrencyItemResponseMessage Transform(DomainData.SaveReferenceDataCurrencyItemBusinessTransactionOuput btOutput)
		{
			DataContracts.SaveReferenceDataCurrencyItemResponseMessage result = null;
			if (btOutput != null)
			{
				result = new DataContracts.SaveReferenceDataCurrencyItemResponseMessage();
				
				Fill(result, btOutput);
			}

			return result;
		}

		public static void Fill(DataContracts.SaveReferenceDataCurrencyItemResponseMessage dc, DomainData.SaveReferenceDataCurrencyItemBusinessTransactionOuput btOutput)
		{
			
				// SavedItem is converted with no null guard, so a null saved item goes straight to
				// the matching Transform overload.
				dc.SavedItem = Transform(btOutput.SavedItem);
			
		}

		/// <summary>
		/// Runs in the opposite direction to the rest of the class: it turns a search result-set
		/// data contract into the domain ReferenceDataSearchQueryResultSet. A null contract yields
		/// null.
		/// </summary>
		public static ReferenceDataSearchQueryResultSet Transform(Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchQueryResultSetDataContract dc)
		{
			ReferenceDataSearchQueryResultSet result = null;
			if (dc != null)
			{
				result = new ReferenceDataSearchQueryResultSet();
				// Only Type is copied, converted by the overload matching dc.Type; other
				// properties of the new entity keep their constructed values.
				result.Type = Transform(dc.Type);
			}

			return result;
		}
	}
}
