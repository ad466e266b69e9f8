/*
 * Converts offer items, dynamic page areas and credit queues between their app-profile entities
 * and the service data contracts, in both directions, singly and as lists. Each single-object
 * Transform returns null for null input and otherwise copies fields one by one. Nested values such
 * as enums, areas and id lists go to other Transform overloads or to SOAAdapter and
 * CommonServiceAdapter. The entity-to-contract direction copies audit fields through SOAAdapter.
 * The contract-to-entity direction calls MarkOld when Id is positive and sets VersionNumber. The
 * list overloads pass each element to the matching single-object overload through base-class
 * helpers.
 */
using System;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
//Generated Namespaces
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{
        #region DataContract to Entity

        #endregion

        #region Entity to DataContract

        #region ServiceProvisionOfferItem

        /// <summary>
        /// Returns null for a null entity; otherwise builds a new contract and sets InternalUID,
        /// the audit fields, the offer fields and Id.
        /// </summary>
        public static ServiceProvisionOfferItemDataContract Transform(ServiceProvisionOfferItem ent)
        {
            ServiceProvisionOfferItemDataContract result = null;

            if (null != ent)
            {
                result = new ServiceProvisionOfferItemDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);

                result.OfferReference = ent.OfferReference;

                // When ResourceName is null the assignment is skipped, so the contract property
                // keeps whatever value its constructor gave it.
                if (ent.ResourceName != null)
                {
                    result.ResourceName = ent.ResourceName;
                }

                result.Quantity = ent.Quantity;


                if (ent.StartDate != null)
                {
                    result.StartDate = ent.StartDate;
                }

                // ExpireDate is nullable; an entity without an expiry leaves the contract's
                // ExpireDate at its default.
                if (ent.ExpireDate.HasValue)
                {
                    result.ExpireDate = ent.ExpireDate;
                }

                result.Id = ent.Id;

            }

            return result;
        }

        /// <summary>
        /// Converts a whole entity list by handing each element to the single-entity overload
        /// above, picked as a method group by the helper's delegate type.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionOfferItemDataContract> Transform(Collections.CustomList<Entities.AppProfiles.ServiceProvisionOfferItem> ents)
        {
            return TransformEntityListToDataContractList<ServiceProvisionOfferItemDataContract, Entities.AppProfiles.ServiceProvisionOfferItem>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds an entity from a contract; the result comes back null when dc is null.
        /// </summary>
        public static ServiceProvisionOfferItem Transform(ServiceProvisionOfferItemDataContract dc)
        {
            ServiceProvisionOfferItem result = null;

            if (null != dc)
            {
                result = new ServiceProvisionOfferItem();
                result.InternalUID = dc.InternalUID;
                // A positive Id triggers MarkOld, so a contract with Id 42 yields an entity marked
                // old, while Id 0 leaves the entity as the constructor created it.
                if (dc.Id > 0)
                {
                    result.MarkOld();
                }

                result.OfferReference = dc.OfferReference;

                if (dc.ResourceName != null)
                {
                    result.ResourceName = dc.ResourceName;
                }






                result.Quantity = dc.Quantity;


                if (dc.StartDate != null)
                {
                    result.StartDate = dc.StartDate;
                }

                // Only a contract that carries an expiry date overwrites the entity's ExpireDate.
                if (dc.ExpireDate.HasValue)
                {
                    result.ExpireDate = dc.ExpireDate;
                }





                result.Id = dc.Id;
                // VersionNumber is set here from the contract; the entity-to-contract overload
                // above does not set it.
                result.VersionNumber = dc.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// Converts a contract list into an EntityList by applying the single-contract overload to
        /// each element.
        /// </summary>
        public static EntityList<ServiceProvisionOfferItem> Transform(CustomListDataContract<ServiceProvisionOfferItemDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ServiceProvisionOfferItem, ServiceProvisionOfferItemDataContract>(dcs, Transform);
        }






        #endregion


        #region DynamicPageArea

        /// <summary>
        /// Builds a page-area contract; Area and Orientation go through their own Transform
        /// overloads, and ActivationState goes through CommonServiceAdapter.
        /// </summary>
        public static DynamicPageAreaDataContract Transform(DynamicPageArea ent)
        {
            DynamicPageAreaDataContract result = null;

            if (null != ent)
            {
                result = new DynamicPageAreaDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);

                result.Name = ent.Name;
                result.Area = Transform(ent.Area);
                result.Orientation = Transform(ent.Orientation);
                result.MaxItemCount = ent.MaxItemCount;

                // AllowedItemsIds is converted by SOAAdapter only when present; a null list is not
                // passed to the converter.
                if (ent.AllowedItemsIds != null)
                {
                    result.AllowedItemsIds = SOAAdapter.Transform(ent.AllowedItemsIds);
                }

                result.Id = ent.Id;
                result.ActivationState = Common.CommonServiceAdapter.Transform(ent.ActivationState);            
                // DynamicPageAreasId is nullable and is copied only when it has a value.
                if (ent.DynamicPageAreasId.HasValue)
                {
                    result.DynamicPageAreasId = ent.DynamicPageAreasId;
                }
            }

            return result;
        }

        /// <summary>
        /// List form of the page-area conversion, one element at a time through the overload above.
        /// </summary>
        public static CustomListDataContract<DynamicPageAreaDataContract> Transform(Collections.CustomList<Entities.AppProfiles.DynamicPageArea> ents)
        {
            return TransformEntityListToDataContractList<DynamicPageAreaDataContract, Entities.AppProfiles.DynamicPageArea>(ents, Transform);
        }

        /// <summary>
        /// Mirror of the page-area conversion; a positive Id marks the entity old, and
        /// AllowedItemsIds is converted only when present.
        /// </summary>
        public static DynamicPageArea Transform(DynamicPageAreaDataContract dc)
        {
            DynamicPageArea result = null;

            if (null != dc)
            {
                result = new DynamicPageArea();
                result.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    result.MarkOld();
                }

                result.Name = dc.Name;
                result.Area = Transform(dc.Area);
                result.Orientation = Transform(dc.Orientation);
                result.MaxItemCount = dc.MaxItemCount;

                if (dc.AllowedItemsIds != null)
                {
                    result.AllowedItemsIds = SOAAdapter.Transform(dc.AllowedItemsIds);
                }



                result.Id = dc.Id;
                result.ActivationState = Common.CommonServiceAdapter.Transform(dc.ActivationState);						
                // A contract without DynamicPageAreasId leaves the entity's value as constructed.
                if (dc.DynamicPageAreasId.HasValue)
                {
                    result.DynamicPageAreasId = dc.DynamicPageAreasId;
                }
                result.VersionNumber = dc.VersionNumber;

            }

            return result;
        }

        /// <summary>
        /// Builds an EntityList of page areas from the contract list, element by element.
        /// </summary>
        public static EntityList<DynamicPageArea> Transform(CustomListDataContract<DynamicPageAreaDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DynamicPageArea, DynamicPageAreaDataContract>(dcs, Transform);
        }

        #endregion
				
				
				
				
				



        #region CreditQueue

        /// <summary>
        /// Builds a credit-queue contract; State and Type are mapped through their own Transform
        /// overloads, while Name and Id are copied directly.
        /// </summary>
        public static CreditQueueDataContract Transform(CreditQueue ent)
        {
            CreditQueueDataContract result = null;

            if (null != ent)
            {
                result = new CreditQueueDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);

                result.Name = ent.Name;
                
                // QueueSentenceCode is assigned only when it is non-null.
                if (ent.QueueSentenceCode != null)
                {
                    result.QueueSentenceCode = ent.QueueSentenceCode;
                }
                result.State = Transform(ent.State);            
                result.Type = Transform(ent.Type);            
                
                // UnitCost is nullable; a queue without a unit cost leaves the contract's UnitCost
                // unset.
                if (ent.UnitCost.HasValue)
                {
                    result.UnitCost = ent.UnitCost;
                }
                result.Id = ent.Id;
                
            }

            return result;
        }

        /// <summary>
        /// List form of the credit-queue conversion.
        /// </summary>
        public static CustomListDataContract<CreditQueueDataContract> Transform(Collections.CustomList<Entities.AppProfiles.CreditQueue> ents)
        {
            return TransformEntityListToDataContractList<CreditQueueDataContract, Entities.AppProfiles.CreditQueue>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds a credit queue from its contract; Id 0 keeps the entity as newly constructed,
        /// while any positive Id calls MarkOld.
        /// </summary>
        public static CreditQueue Transform(CreditQueueDataContract dc)
        {
            CreditQueue result = null;

            if (null != dc)
            {
                result = new CreditQueue();
                result.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    result.MarkOld();
                }

                result.Name = dc.Name;
                
                if (dc.QueueSentenceCode != null)
                {
                    result.QueueSentenceCode = dc.QueueSentenceCode;
                }
                result.State = Transform(dc.State);            
                result.Type = Transform(dc.Type);            
                
                // Only a contract with a UnitCost value overwrites the entity's UnitCost.
                if (dc.UnitCost.HasValue)
                {
                    result.UnitCost = dc.UnitCost;
                }
                result.Id = dc.Id;
                result.VersionNumber = dc.VersionNumber;
                
            }

            return result;
        }

        /// <summary>
        /// Converts a credit-queue contract list into an EntityList through the single-contract
        /// overload.
        /// </summary>
        public static EntityList<CreditQueue> Transform(CustomListDataContract<CreditQueueDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CreditQueue, CreditQueueDataContract>(dcs, Transform);
        }

        #endregion

        #endregion
	}
}
