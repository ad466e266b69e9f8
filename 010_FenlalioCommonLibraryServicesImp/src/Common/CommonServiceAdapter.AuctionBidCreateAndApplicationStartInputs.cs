/*
 * Maps between wire-level contracts and the library's domain objects for the common service
 * adapter. Create data contracts become entities (vertical timeline items, auction bids), auction
 * bid entities become create contracts, and each request message becomes its business transaction
 * input. Every single-object converter returns null for a null argument and otherwise builds a
 * fresh object, while list overloads hand the single-object converter to shared base-class
 * helpers. Request messages take a two-step path: Transform allocates the input and Fill copies
 * the fields, so Fill expects a non-null message and an already created input. Nested values such
 * as query parameters, positions and types go through further Transform overloads chosen by
 * parameter type.
 */
#pragma warning disable
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

	public partial class CommonServiceAdapter: ServiceAdapterBase
	{
		/// <summary>
		/// Builds a new timeline entity from a create contract; a null contract yields null rather
		/// than an empty entity.
		/// </summary>
		public static VerticalTimelineItem Transform(VerticalTimelineItemCreateDataContract dc)
		{
			VerticalTimelineItem resultEnt = null;

			if (dc != null)
			{
				resultEnt = new VerticalTimelineItem();
				
				resultEnt.InternalUID = dc.InternalUID;
				// A positive Id calls MarkOld on the entity, while Id 0 or below leaves it as
				// constructed; for example Id 12 triggers MarkOld and Id 0 does not.
				if (dc.Id > 0) 
				{ 
					resultEnt.MarkOld(); 
				} 
				// Position and Type are converted by their own Transform overloads, picked by the
				// property types of the contract.
				resultEnt.Position = Transform(dc.Position);
				resultEnt.Type = Transform(dc.Type);
				resultEnt.Date1 = dc.Date1;
				// Date2 is copied only when it has a value, so an absent date leaves the new
				// entity's default in place instead of writing null.
				if(dc.Date2.HasValue) 
				{ 
					resultEnt.Date2 = dc.Date2;
				}
				resultEnt.TextValue = dc.TextValue;
				resultEnt.HasCheck = dc.HasCheck;
				// Id is assigned after the MarkOld decision, which was made from the contract's
				// Id, not the entity's.
				resultEnt.Id = dc.Id;
			}

			return resultEnt;
		}
		/// <summary>
		/// Converts each contract in the list with the single-item Transform above, passed as a
		/// method group; the generic arguments make overload resolution pick the
		/// VerticalTimelineItem version.
		/// </summary>
		public static EntityList<VerticalTimelineItem> Transform(CustomListDataContract<VerticalTimelineItemCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<VerticalTimelineItem, VerticalTimelineItemCreateDataContract>(dcs, Transform);
		}
		/// <summary>
		/// Turns an auction bid entity back into its create contract; a null entity gives a null
		/// contract.
		/// </summary>
		public static AuctionBidCreateDataContract TransformToCreateAttributeGroup(AuctionBid ent)
		{
			AuctionBidCreateDataContract resultDC = null;

			if (ent != null)
			{
				resultDC = new AuctionBidCreateDataContract();
				
				resultDC.InternalUID = ent.InternalUID;
				// Audit fields travel only in this direction: the reverse Transform below does not
				// copy them from the contract onto the entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, resultDC);
				resultDC.auctionId = ent.auctionId;
				resultDC.bidderId = ent.bidderId;
				resultDC.rank = ent.rank;
				resultDC.biddingId = ent.biddingId;
				resultDC.biddingRank = ent.biddingRank;
				resultDC.biddingBidValue = ent.biddingBidValue;
				resultDC.biddingTotalValue = ent.biddingTotalValue;
				resultDC.Id = ent.Id;
			}

			return resultDC;
		}
		public static CustomListDataContract<AuctionBidCreateDataContract> TransformToCreateAttributeGroup(CustomList<AuctionBid> ents)
		{
			// Applies TransformToCreateAttributeGroup to each entity through the base-class list
			// helper.
			return TransformEntityListToDataContractList<AuctionBidCreateDataContract, AuctionBid>(ents, TransformToCreateAttributeGroup);
		}
		public static AuctionBid Transform(AuctionBidCreateDataContract dc)
		{
			AuctionBid resultEnt = null;

			if (dc != null)
			{
				resultEnt = new AuctionBid();
				
				resultEnt.InternalUID = dc.InternalUID;
				// Same rule as for timeline items: a positive Id leads to a MarkOld call on the
				// bid.
				if (dc.Id > 0) 
				{ 
					resultEnt.MarkOld(); 
				} 
				resultEnt.auctionId = dc.auctionId;
				resultEnt.bidderId = dc.bidderId;
				resultEnt.rank = dc.rank;
				resultEnt.biddingId = dc.biddingId;
				resultEnt.biddingRank = dc.biddingRank;
				resultEnt.biddingBidValue = dc.biddingBidValue;
				resultEnt.biddingTotalValue = dc.biddingTotalValue;
				resultEnt.Id = dc.Id;
			}

			return resultEnt;
		}
		public static EntityList<AuctionBid> Transform(CustomListDataContract<AuctionBidCreateDataContract> dcs)
		{
			// Converts each bid contract with the single-item Transform above through the
			// base-class list helper.
			return TransformDataContractListToEntityList<AuctionBid, AuctionBidCreateDataContract>(dcs, Transform);
		}
		/// <summary>
		/// Returns null for a null message; otherwise creates an empty input and lets Fill copy the
		/// fields, so the same Fill can also populate an input created elsewhere.
		/// </summary>
		public static ApplicationStartBusinessTransactionInput Transform(ApplicationStartRequestMessage dc)
		{
			ApplicationStartBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new ApplicationStartBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		/// <summary>
		/// Neither argument is checked for null, so callers must pass both; a null ApplicationName
		/// keeps whatever the input already holds.
		/// </summary>
		public static void Fill(ApplicationStartBusinessTransactionInput btInput, ApplicationStartRequestMessage dc)
		{
			if(dc.ApplicationName != null)
			{
				btInput.ApplicationName = dc.ApplicationName;
			}
		}
		public static InitAccessErrorPageModelBusinessTransactionInput Transform(InitAccessErrorPageModelRequestMessage dc)
		{
			InitAccessErrorPageModelBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new InitAccessErrorPageModelBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		/// <summary>
		/// Only a non-null action name overwrites the input, matching the guard used for string
		/// fields elsewhere in this adapter.
		/// </summary>
		public static void Fill(InitAccessErrorPageModelBusinessTransactionInput btInput, InitAccessErrorPageModelRequestMessage dc)
		{
			if(dc.ControllerInitActionName != null)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}
		public static StarredObjectSearchBusinessTransactionInput Transform(StarredObjectSearchRequestMessage dc)
		{
			StarredObjectSearchBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new StarredObjectSearchBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		/// <summary>
		/// QueryParameters is always reassigned, through the Transform overload for its type, even
		/// when the message carries none.
		/// </summary>
		public static void Fill(StarredObjectSearchBusinessTransactionInput btInput, StarredObjectSearchRequestMessage dc)
		{
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}
		public static CacheWarmupBusinessTransactionInput Transform(CacheWarmupRequestMessage dc)
		{
			CacheWarmupBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new CacheWarmupBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		/// <summary>
		/// A null CacheClassName is skipped, leaving the input's field untouched.
		/// </summary>
		public static void Fill(CacheWarmupBusinessTransactionInput btInput, CacheWarmupRequestMessage dc)
		{
			if(dc.CacheClassName != null)
			{
				btInput.CacheClassName = dc.CacheClassName;
			}
		}
		public static GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionInput Transform(GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage dc)
		{
			GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		public static void Fill(GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionInput btInput, GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage dc)
		{
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}
		public static GlobalViewListSearchBusinessTransactionInput Transform(GlobalViewListSearchRequestMessage dc)
		{
			GlobalViewListSearchBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new GlobalViewListSearchBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		public static void Fill(GlobalViewListSearchBusinessTransactionInput btInput, GlobalViewListSearchRequestMessage dc)
		{
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}
		public static GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionInput Transform(GetMetaAttributeByCompanyCodeAndClassNameRequestMessage dc)
		{
			GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		/// <summary>
		/// Both values are copied unconditionally, so a null in the message becomes a null in the
		/// input.
		/// </summary>
		public static void Fill(GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionInput btInput, GetMetaAttributeByCompanyCodeAndClassNameRequestMessage dc)
		{
			btInput.CompanyCode = dc.CompanyCode;
			btInput.ObjectClassName = dc.ObjectClassName;
		}
		public static CUDCounterTypeMappingBusinessTransactionInput Transform(CUDCounterTypeMappingRequestMessage dc)
		{
			CUDCounterTypeMappingBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new CUDCounterTypeMappingBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		/// <summary>
		/// Create and update lists are converted to entities and then cast to
		/// CustomList&lt;CounterTypeMapping&gt;; the explicit cast throws InvalidCastException at
		/// runtime if the converted list is not of that type.
		/// </summary>
		public static void Fill(CUDCounterTypeMappingBusinessTransactionInput btInput, CUDCounterTypeMappingRequestMessage dc)
		{
			if(dc.EntitiesToCreate != null)
			{
				btInput.EntitiesToCreate = (CustomList<CounterTypeMapping>) Transform(dc.EntitiesToCreate);
			}
			if(dc.EntitiesToUpdate != null)
			{
				btInput.EntitiesToUpdate = (CustomList<CounterTypeMapping>) Transform(dc.EntitiesToUpdate);
			}
			// Deletions are not converted to entities: the input receives the value of the
			// contract list's Items property.
			if(dc.EntitiesToDelete != null)
			{
				btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
			}
		}
		public static CounterTypeMappingDeactivateBusinessTransactionInput Transform(CounterTypeMappingDeactivateRequestMessage dc)
		{
			CounterTypeMappingDeactivateBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new CounterTypeMappingDeactivateBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		public static void Fill(CounterTypeMappingDeactivateBusinessTransactionInput btInput, CounterTypeMappingDeactivateRequestMessage dc)
		{
			// The deactivation list is assigned with no Transform step, so the input holds the
			// message's value as given.
			btInput.CounterTypeMappingsToDeactivate = dc.CounterTypeMappingsToDeactivate;
		}
		public static MetaObjectContextDeleteBusinessTransactionInput Transform(MetaObjectContextDeleteRequestMessage dc)
		{
			MetaObjectContextDeleteBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new MetaObjectContextDeleteBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		public static void Fill(MetaObjectContextDeleteBusinessTransactionInput btInput, MetaObjectContextDeleteRequestMessage dc)
		{
			btInput.IdsToDelete = dc.IdsToDelete;
			// GetAuditFields is copied only when set, so a null in the message leaves the input's
			// own value in place.
			if(dc.GetAuditFields != null)
			{
				btInput.GetAuditFields = dc.GetAuditFields;
			}
		}
		public static GetCounterTypeMappingsByObjectTypeBusinessTransactionInput Transform(GetCounterTypeMappingsByObjectTypeRequestMessage dc)
		{
			GetCounterTypeMappingsByObjectTypeBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new GetCounterTypeMappingsByObjectTypeBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		public static void Fill(GetCounterTypeMappingsByObjectTypeBusinessTransactionInput btInput, GetCounterTypeMappingsByObjectTypeRequestMessage dc)
		{
			// CounterObjectType goes through its own Transform overload rather than a plain copy.
			btInput.CounterObjectType = Transform(dc.CounterObjectType);
		}
		public static GetCompanyCounterBusinessTransactionInput Transform(GetCompanyCounterRequestMessage dc)
		{
			GetCompanyCounterBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new GetCompanyCounterBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		public static void Fill(GetCompanyCounterBusinessTransactionInput btInput, GetCompanyCounterRequestMessage dc)
		{
			btInput.CompanyCode = dc.CompanyCode;
			btInput.CounterType = dc.CounterType;
			// As in the context delete Fill, an unset GetAuditFields leaves the input's value
			// unchanged, while company code and counter type are always copied.
			if(dc.GetAuditFields != null)
			{
				btInput.GetAuditFields = dc.GetAuditFields;
			}
		}
		public static AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionInput Transform(AsyncRequestGetByCompanyUserAndEntityIdRequestMessage dc)
		{
			AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		public static void Fill(AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionInput btInput, AsyncRequestGetByCompanyUserAndEntityIdRequestMessage dc)
		{
			// QueryParameters is converted and assigned even when absent, as in the other
			// search-style Fill methods.
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}
		public static ApplicationEndBusinessTransactionInput Transform(ApplicationEndRequestMessage dc)
		{
			ApplicationEndBusinessTransactionInput btInput = null;

			if(dc != null)
			{
				btInput = new ApplicationEndBusinessTransactionInput();


				Fill(btInput, dc);
			}

			return btInput;
		}
		public static void Fill(ApplicationEndBusinessTransactionInput btInput, ApplicationEndRequestMessage dc)
		{
			// Mirrors the application start Fill: only a non-null ApplicationName overwrites the
			// input.
			if(dc.ApplicationName != null)
			{
				btInput.ApplicationName = dc.ApplicationName;
			}
		}
	}
}
