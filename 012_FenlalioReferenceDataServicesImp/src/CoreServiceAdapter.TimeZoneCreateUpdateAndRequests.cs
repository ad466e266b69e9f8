/*
 * Converts time-zone reference data between the TimeZoneRefData entity and its create and update
 * data contracts, and turns several service request messages into business-transaction input
 * objects. The entity-to-contract direction also stamps audit fields through SOAAdapter, while the
 * contract-to-entity direction copies only the business fields and leaves audit data alone. Each
 * list overload hands its single-item method to a generic list helper as a delegate, so
 * single-item and list conversions share one field mapping. For request messages, Transform
 * allocates the input and returns null for a null message, while Fill does the field copying, so
 * Fill can also populate an input the caller has already built.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;

using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    { 
			
		#region TimeZoneRefDataService
		
        /// <summary>
        /// Maps an entity to a create contract, and a null entity yields null rather than an empty
        /// contract. Optional fields are copied only when present: an entity with an Order of 3
        /// gives a contract Order of 3, while a null Order leaves the contract's own default in
        /// place.
        /// </summary>
        public static Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract TransformToCreateAttributeGroup(TimeZoneRefData ent)
        {
            TimeZoneRefDataCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract();
                // InternalUID is copied with no check, so it carries over whatever the entity
                // holds.
                dc.InternalUID = ent.InternalUID;
				// Audit fields are set only in this direction, and the reverse Transform for this
				// contract never reads them back onto the entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);	
				if (ent.Order.HasValue)
				{
                    dc.Order = ent.Order;
                }

                if (ent.Subdivisions != null)
                {
                    dc.Subdivisions = ent.Subdivisions;
                }

                if (ent.Description != null)
                {
					dc.Description = (MultiLanguageDataContractValueCollection<string>)ent.Description;
                }
                // Code and IsActive are copied with no presence check, so an unset Code on the
                // entity is carried over as it is.
                dc.Code = ent.Code;
 
                dc.IsActive = ent.IsActive;
 
                if (ent.HtmlCode != null)
                {
					dc.HtmlCode = (MultiLanguageDataContractValueCollection<string>)ent.HtmlCode;
                }
                if (ent.Version != null)
                {
                    dc.Version = ent.Version;
                }

                if (ent.Norm != null)
                {
                    dc.Norm = ent.Norm;
                }
				// Resources and DefaultLanguage are always assigned with no presence check, unlike
				// Description and HtmlCode above. The explicit conversion turns the entity's
				// multi-language attribute into the contract's value collection.
				dc.Resources = (MultiLanguageDataContractValueCollection<string>)ent.Resources;
			
				dc.DefaultLanguage = ent.DefaultLanguage;
			
            }

            return dc;
        }
		
        /// <summary>
        /// Passes the single-entity overload as a method group. Overload resolution picks it
        /// because the helper's delegate takes one TimeZoneRefData and returns a create contract.
        /// </summary>
        public static CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeZoneRefData> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract, TimeZoneRefData>(ents, TransformToCreateAttributeGroup);
        }
		
        /// <summary>
        /// Rebuilds an entity from a create contract, mirroring TransformToCreateAttributeGroup
        /// except for audit fields. A null contract gives a null entity.
        /// </summary>
        public static TimeZoneRefData Transform(Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract dc)
        {
            TimeZoneRefData ent = null;
            if (dc != null)
            {
                ent = new TimeZoneRefData();
				ent.InternalUID = dc.InternalUID;
				
				// Guarding on HasValue keeps the new entity's default Order when the contract
				// leaves it unset.
				if (dc.Order.HasValue)
				{
					ent.Order = dc.Order;
				}
			
			
				if (dc.Subdivisions != null)
				{
					ent.Subdivisions = dc.Subdivisions;
				}
			
				if (dc.Description != null)
				{
					ent.Description = (MultiLanguageAttribute<System.String>)dc.Description;
				}
				
				ent.Code = dc.Code;
				
				ent.IsActive = dc.IsActive;
				
				if (dc.HtmlCode != null)
				{
					ent.HtmlCode = (MultiLanguageAttribute<System.String>)dc.HtmlCode;
				}
			
				if (dc.Version != null)
				{
					ent.Version = dc.Version;
				}
			
				if (dc.Norm != null)
				{
					ent.Norm = dc.Norm;
				}
				
				// Uses the explicit cast to MultiLanguageAttribute, the inverse of the cast used
				// when building the contract. It runs on every call because there is no null guard
				// here.
				ent.Resources = (MultiLanguageAttribute<System.String>)dc.Resources;
				
				ent.DefaultLanguage = dc.DefaultLanguage;
			
			}
				
            return ent;
        }
		
        /// <summary>
        /// Converts a contract list to an EntityList by running the create-contract Transform on
        /// each item through the shared helper.
        /// </summary>
        public static EntityList<TimeZoneRefData> Transform(CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeZoneRefData, Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract>(dcs, Transform);
        }
		
        /// <summary>
        /// Uses the same field mapping as the create conversion but targets the update contract
        /// type. A change to one mapping needs the same change here to keep create and update
        /// output alike.
        /// </summary>
        public static Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract TransformToUpdateAttributeGroup(TimeZoneRefData ent)
        {
            TimeZoneRefDataUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);	
				if (ent.Order.HasValue)
				{
                    dc.Order = ent.Order;
                }

                if (ent.Subdivisions != null)
                {
                    dc.Subdivisions = ent.Subdivisions;
                }

                if (ent.Description != null)
                {
					dc.Description = (MultiLanguageDataContractValueCollection<string>)ent.Description;
                }
                dc.Code = ent.Code;
 
                dc.IsActive = ent.IsActive;
 
                if (ent.HtmlCode != null)
                {
					dc.HtmlCode = (MultiLanguageDataContractValueCollection<string>)ent.HtmlCode;
                }
                if (ent.Version != null)
                {
                    dc.Version = ent.Version;
                }

                if (ent.Norm != null)
                {
                    dc.Norm = ent.Norm;
                }
				dc.Resources = (MultiLanguageDataContractValueCollection<string>)ent.Resources;
			
				dc.DefaultLanguage = ent.DefaultLanguage;
			
            }

            return dc;
        }
		
        /// <summary>
        /// List form of the update conversion, which passes each element to the single-entity
        /// overload above.
        /// </summary>
        public static CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeZoneRefData> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract, TimeZoneRefData>(ents, TransformToUpdateAttributeGroup);
        }
		
        /// <summary>
        /// Rebuilds an entity from an update contract under the same rules as the create-contract
        /// Transform: null in gives null out, and optional fields are copied only when set.
        /// </summary>
        public static TimeZoneRefData Transform(Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract dc)
        {
            TimeZoneRefData ent = null;
            if (dc != null)
            {
                ent = new TimeZoneRefData();
				// The identifier is copied before any optional field, so the rebuilt entity refers
				// to the same item even when every optional field is empty.
				ent.InternalUID = dc.InternalUID;
				
				if (dc.Order.HasValue)
				{
					ent.Order = dc.Order;
				}
			
			
				if (dc.Subdivisions != null)
				{
					ent.Subdivisions = dc.Subdivisions;
				}
			
				if (dc.Description != null)
				{
					ent.Description = (MultiLanguageAttribute<System.String>)dc.Description;
				}
				
				ent.Code = dc.Code;
				
				ent.IsActive = dc.IsActive;
				
				if (dc.HtmlCode != null)
				{
					ent.HtmlCode = (MultiLanguageAttribute<System.String>)dc.HtmlCode;
				}
			
				if (dc.Version != null)
				{
					ent.Version = dc.Version;
				}
			
				if (dc.Norm != null)
				{
					ent.Norm = dc.Norm;
				}
				
				ent.Resources = (MultiLanguageAttribute<System.String>)dc.Resources;
				
				ent.DefaultLanguage = dc.DefaultLanguage;
			
			}
				
            return ent;
        }
		
        /// <summary>
        /// The compiler binds Transform here to the update-contract overload because of the element
        /// type of dcs.
        /// </summary>
        public static EntityList<TimeZoneRefData> Transform(CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeZoneRefData, Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract>(dcs, Transform);
        }
		
		#endregion
		#region LanguageRefDataService
		
		#region LanguageRefDataGetAllVersionedMessages		
		
        /// <summary>
        /// A null message yields a null input. Otherwise a new input is created and the matching
        /// Fill overload populates it.
        /// </summary>
        public static Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.LanguageRefDataGetAllVersionedBusinessTransactionInput Transform(Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataGetAllVersionedRequestMessage dc)
        {
            Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.LanguageRefDataGetAllVersionedBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.LanguageRefDataGetAllVersionedBusinessTransactionInput();

				Fill(btInput, dc);   
            }

            return btInput;
        }

        /// <summary>
        /// Fill dereferences dc directly, so callers must pass a non-null message and an allocated
        /// input, as Transform does.
        /// </summary>
        public static void Fill(Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.LanguageRefDataGetAllVersionedBusinessTransactionInput btInput, Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataGetAllVersionedRequestMessage dc)
        {
            
                // Version and Norm are assigned even when they are null, so a null in the request
                // overwrites whatever the input held.
                btInput.Version = dc.Version;
            
                btInput.Norm = dc.Norm;
            
            // GetAuditFields is copied only when the request sets it. A null request value leaves
            // the input's own default untouched.
            if (dc.GetAuditFields.HasValue)
            {
				btInput.GetAuditFields = dc.GetAuditFields;
			}
		}
		
		#endregion
		#region CategoryTypeRefDataGetAllCodesMessages		
		
        /// <summary>
        /// Follows the same null-in, null-out pattern as the other request conversions.
        /// </summary>
        public static Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.CategoryTypeRefDataGetAllCodesBusinessTransactionInput Transform(Fenlalio.ReferenceData.Services.Contracts.Core.CategoryTypeRefDataGetAllCodesRequestMessage dc)
        {
            Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.CategoryTypeRefDataGetAllCodesBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.CategoryTypeRefDataGetAllCodesBusinessTransactionInput();

				Fill(btInput, dc);   
            }

            return btInput;
        }

        /// <summary>
        /// Like the other Fill methods, this one needs a non-null message because it reads
        /// dc.QueryParameters at once.
        /// </summary>
        public static void Fill(Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.CategoryTypeRefDataGetAllCodesBusinessTransactionInput btInput, Fenlalio.ReferenceData.Services.Contracts.Core.CategoryTypeRefDataGetAllCodesRequestMessage dc)
        {
            
                // QueryParameters goes through the Transform overload for its own contract type
                // rather than being assigned directly.
                btInput.QueryParameters = Transform(dc.QueryParameters);
            		}
		
		#endregion
		#region UpdateReferenceDataItemMessages		
		
        /// <summary>
        /// Allocates an update input and fills it. A null request gives null.
        /// </summary>
        public static Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.UpdateReferenceDataItemBusinessTransactionInput Transform(Fenlalio.ReferenceData.Services.Contracts.Core.UpdateReferenceDataItemRequestMessage dc)
        {
            Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.UpdateReferenceDataItemBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.UpdateReferenceDataItemBusinessTransactionInput();

				Fill(btInput, dc);   
            }

            return btInput;
        }

        /// <summary>
        /// Copies two nested values, each through its own conversion, with no direct field
        /// assignments.
        /// </summary>
        public static void Fill(Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.UpdateReferenceDataItemBusinessTransactionInput btInput, Fenlalio.ReferenceData.Services.Contracts.Core.UpdateReferenceDataItemRequestMessage dc)
        {
            
                btInput.Type = Transform(dc.Type);
            
                // Type and ItemToUpdate each go through a Transform overload that the compiler
                // picks from the property's type.
                btInput.ItemToUpdate = Transform(dc.ItemToUpdate);
            		}
		
		#endregion
		#region GetCommercialTermsByIdListMessages		
		
        /// <summary>
        /// Builds the commercial-terms lookup input from the request, returning null when the
        /// request is null.
        /// </summary>
        public static Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.GetCommercialTermsByIdListBusinessTransactionInput Transform(Fenlalio.ReferenceData.Services.Contracts.Core.GetCommercialTermsByIdListRequestMessage dc)
        {
            Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.GetCommercialTermsByIdListBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.GetCommercialTermsByIdListBusinessTransactionInput();

				Fill(btInput, dc);   
            }

            return btInput;
        }

        public static void Fill(Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.GetCommercialTermsByIdListBusinessTransactionInput btInput, Fenlalio.ReferenceData.Services.Contracts.Core.GetCommercialTermsByIdListRequestMessage dc)
        {
            
                // ListCodes is assigned straight from the request with no null check.
                btInput.ListCodes = dc.ListCodes;
            
            // As in the other Fill methods, an unset GetAuditFields leaves the input's default in
            // place.
            if (dc.GetAuditFields.HasValue)
            {
				btInput.GetAuditFields = dc.GetAuditFields;
			}
		}
		
		#endregion
		#region ReferenceDataVersionGetAllMessages		
		
        /// <summary>
        /// Allocates the version-listing input, or returns null for a null request.
        /// </summary>
        public static Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.ReferenceDataVersionGetAllBusinessTransactionInput Transform(Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataVersionGetAllRequestMessage dc)
        {
            Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.ReferenceDataVersionGetAllBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.ReferenceDataVersionGetAllBusinessTransactionInput();

				Fill(btInput, dc);   
            }

            return btInput;
        }

        /// <summary>
        /// Only GetAuditFields is copied, and only when set, so otherwise the resulting input keeps
        /// all its defaults.
        /// </summary>
        public static void Fill(Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.ReferenceDataVersionGetAllBusinessTransactionInput btInput, Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataVersionGetAllRequestMessage dc)
        {
            
            if (dc.GetAuditFields.HasValue)
            {
				btInput.GetAuditFields = dc.GetAuditFields;
			}
		}
		
		#endregion
		#region CommercialTermRefDataGetAllMessages		
		
        /// <summary>
        /// Uses the same null handling as the other request conversions.
        /// </summary>
        public static Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.CommercialTermRefDataGetAllBusinessTransactionInput Transform(Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataGetAllRequestMessage dc)
        {
            Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.CommercialTermRefDataGetAllBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.CommercialTermRefDataGetAllBusinessTransactionInput();

				Fill(btInput, dc);   
            }

            return btInput;
        }

        /// <summary>
        /// Follows the same rule as the ReferenceDataVersionGetAll Fill: a GetAuditFields value is
        /// carried over only when the request sets it.
        /// </summary>
        public static void Fill(Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.CommercialTermRefDataGetAllBusinessTransactionInput btInput, Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataGetAllRequestMessage dc)
        {
            
            if (dc.GetAuditFields.HasValue)
            {
				btInput.GetAuditFields = dc.GetAuditFields;
			}
		}
		
		#endregion
		#region GetCulturesByIdListMessages		
		
        /// <summary>
        /// Creates the cultures-by-id input and passes the field copying to the Fill overload whose
        /// parameters match this message type. A null message gives null.
        /// </summary>
        public static Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.GetCulturesByIdListBusinessTransactionInput Transform(Fenlalio.ReferenceData.Services.Contracts.Core.GetCulturesByIdListRequestMessage dc)
        {
            Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.GetCulturesByIdListBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.ReferenceData.Entities.Core.BusinessTransactions.GetCulturesByIdListBusinessTransactionInput();

				// Overload resolution picks Fill from the static types of btInput and dc.
				Fill(btInput, dc);   
            }

            return btInput;
        }
		
		#endregion
		#endregion
		
	}
	
}
