/*
 * Converts between service data contracts and domain entities for async requests (contract to
 * entity only), select options, key-to-list pairs, vertical timeline items and global views. Every
 * single-item converter returns null for null input; otherwise it builds a new object and copies
 * fields one at a time. Nested values such as state, position, type, object type and value lists
 * are handed to other Transform overloads. Contract-to-entity conversions mark the entity old when
 * the incoming Id is positive, while entity-to-contract conversions copy audit fields through a
 * shared helper. List overloads pass the single-item method to generic list helpers, so the
 * per-item rules are written only once.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        
        #region AsyncRequest

        #region AsyncRequestCreateDataContract
        /// <summary>
        /// Builds an entity from an incoming create contract. A null contract yields null rather
        /// than an empty entity, so callers must handle a null result.
        /// </summary>
        public static AsyncRequest Transform(AsyncRequestCreateDataContract dc)
        {
            AsyncRequest result = null;
            if(dc != null)
            {
                result = new AsyncRequest();
                
                result.InternalUID = dc.InternalUID;
                // A positive Id is treated as an existing record, so the entity is flagged old.
                // For example, Id 42 marks it old, while Id 0 or -1 leaves it as constructed. The
                // contract's Id is tested because the entity's Id is only assigned at the end.
                if(dc.Id > 0) result.MarkOld();
                
                result.EntityIdentifier = dc.EntityIdentifier; 
                // Optional reference fields are copied only when present. A null in the contract
                // leaves the value the new entity was constructed with instead of overwriting it.
                if(dc.EntityUniqueIdentifier != null){ 
                    result.EntityUniqueIdentifier = dc.EntityUniqueIdentifier; 
                }
                if(dc.EntityType != null){ 
                    result.EntityType = dc.EntityType; 
                }
                if(dc.ContentData != null){ 
                    result.ContentData = dc.ContentData; 
                }
                if(dc.FeedbackData != null){ 
                    result.FeedbackData = dc.FeedbackData; 
                }
                result.UserCode = dc.UserCode; 
                result.CompanyCode = dc.CompanyCode; 
                // State goes through the Transform overload chosen by the type of dc.State instead
                // of being assigned directly.
                result.State = Transform(dc.State); 
                result.Id = dc.Id;
            }
                return result;
        }
        
        /// <summary>
        /// Passes the single-item overload as a method group to the generic list helper. The
        /// compiler picks the overload that takes AsyncRequestCreateDataContract, so elements
        /// follow the null and MarkOld rules above.
        /// </summary>
        public static EntityList<AsyncRequest> Transform(CustomListDataContract<AsyncRequestCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<AsyncRequest, AsyncRequestCreateDataContract>(dcs, Transform);
        }
        #endregion
        #endregion
        #region SelectOptionModel

        #region SelectOptionModelCreateDataContract
        /// <summary>
        /// Works in the entity-to-contract direction: a null entity gives null, otherwise a new
        /// create contract filled from the entity.
        /// </summary>
        public static SelectOptionModelCreateDataContract TransformToCreateAttributeGroup(SelectOptionModel ent)
        {
            SelectOptionModelCreateDataContract result = null;
            if(ent != null)
            {
                result = new SelectOptionModelCreateDataContract();
                
                result.InternalUID = ent.InternalUID;
                // The shared helper fills the audit fields, so they are not listed here. The
                // reverse Transform does not copy them back onto an entity.
                SetAuditFieldsInDataContract(ent, result);
                
                result.Text = ent.Text; 
                result.Value = ent.Value; 
                // Icon is optional; when it is null, the contract keeps its constructed default.
                if(ent.Icon != null){ 
                    result.Icon = ent.Icon; 
                }
                result.Id = ent.Id;
            }
                return result;
        }
        
        /// <summary>
        /// Converts a list of entities by reusing the single-item TransformToCreateAttributeGroup
        /// for its elements.
        /// </summary>
        public static CustomListDataContract<SelectOptionModelCreateDataContract> TransformToCreateAttributeGroup(CustomList<SelectOptionModel> ents)
        {
            return TransformEntityListToDataContractList<SelectOptionModelCreateDataContract, SelectOptionModel>(ents, TransformToCreateAttributeGroup);
        }
        
        public static SelectOptionModel Transform(SelectOptionModelCreateDataContract dc)
        {
            SelectOptionModel result = null;
            if(dc != null)
            {
                result = new SelectOptionModel();
                
                result.InternalUID = dc.InternalUID;
                // As with async requests, only a positive incoming Id marks the option old. Id is
                // assigned last, after this check.
                if(dc.Id > 0) result.MarkOld();
                
                result.Text = dc.Text; 
                result.Value = dc.Value; 
                if(dc.Icon != null){ 
                    result.Icon = dc.Icon; 
                }
                result.Id = dc.Id;
            }
                return result;
        }
        
        public static EntityList<SelectOptionModel> Transform(CustomListDataContract<SelectOptionModelCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<SelectOptionModel, SelectOptionModelCreateDataContract>(dcs, Transform);
        }
        #endregion
        #endregion
        #region KeyListValuePair

        #region KeyListValuePairCreateDataContract
        /// <summary>
        /// Converts a key with its list of values into a create contract; a null entity gives null.
        /// </summary>
        public static KeyListValuePairCreateDataContract TransformToCreateAttributeGroup(KeyListValuePair ent)
        {
            KeyListValuePairCreateDataContract result = null;
            if(ent != null)
            {
                result = new KeyListValuePairCreateDataContract();
                
                result.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, result);
                
                result.Key = ent.Key; 
                // The nested Values collection is converted by a separate Transform overload
                // matched to its type, not copied by reference here.
                result.Values = Transform(ent.Values); 
                result.Id = ent.Id;
            }
                return result;
        }
        
        public static CustomListDataContract<KeyListValuePairCreateDataContract> TransformToCreateAttributeGroup(CustomList<KeyListValuePair> ents)
        {
            return TransformEntityListToDataContractList<KeyListValuePairCreateDataContract, KeyListValuePair>(ents, TransformToCreateAttributeGroup);
        }
        
        public static KeyListValuePair Transform(KeyListValuePairCreateDataContract dc)
        {
            KeyListValuePair result = null;
            if(dc != null)
            {
                result = new KeyListValuePair();
                
                result.InternalUID = dc.InternalUID;
                if(dc.Id > 0) result.MarkOld();
                
                result.Key = dc.Key; 
                // The contract's values are converted back through the matching Transform
                // overload, mirroring the outbound direction.
                result.Values = Transform(dc.Values); 
                result.Id = dc.Id;
            }
                return result;
        }
        
        public static EntityList<KeyListValuePair> Transform(CustomListDataContract<KeyListValuePairCreateDataContract> dcs)
        {
            // The list overload delegates element conversion to the single-item Transform above.
            return TransformDataContractListToEntityList<KeyListValuePair, KeyListValuePairCreateDataContract>(dcs, Transform);
        }
        #endregion
        #endregion
        #region VerticalTimelineItem

        #region VerticalTimelineItemUpdateDataContract
        /// <summary>
        /// Builds an update contract. Unlike the create converters in this class, it also copies
        /// VersionNumber alongside Id.
        /// </summary>
        public static VerticalTimelineItemUpdateDataContract TransformToUpdateAttributeGroup(VerticalTimelineItem ent)
        {
            VerticalTimelineItemUpdateDataContract result = null;
            if(ent != null)
            {
                result = new VerticalTimelineItemUpdateDataContract();
                
                result.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, result);
                
                // Position and Type are converted through their own Transform overloads instead of
                // being assigned directly.
                result.Position = Transform(ent.Position); 
                result.Type = Transform(ent.Type); 
                result.Date1 = ent.Date1; 
                // Date2 is copied only when present, whereas Date1, TextValue and HasCheck are
                // copied unconditionally.
                if(ent.Date2 != null){ 
                    result.Date2 = ent.Date2; 
                }
                result.TextValue = ent.TextValue; 
                result.HasCheck = ent.HasCheck; 
                result.Id = ent.Id;
                // VersionNumber is copied after Id so the contract carries both the identity and
                // the version of the entity it came from.
                result.VersionNumber = ent.VersionNumber;
            }
                return result;
        }
        
        public static CustomListDataContract<VerticalTimelineItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<VerticalTimelineItem> ents)
        {
            return TransformEntityListToDataContractList<VerticalTimelineItemUpdateDataContract, VerticalTimelineItem>(ents, TransformToUpdateAttributeGroup);
        }
        
        public static VerticalTimelineItem Transform(VerticalTimelineItemUpdateDataContract dc)
        {
            VerticalTimelineItem result = null;
            if(dc != null)
            {
                result = new VerticalTimelineItem();
                
                result.InternalUID = dc.InternalUID;
                // Only an incoming Id greater than zero flags the item old. With Id 0, the entity
                // stays as constructed even though VersionNumber is still copied.
                if(dc.Id > 0) result.MarkOld();
                
                result.Position = Transform(dc.Position); 
                result.Type = Transform(dc.Type); 
                result.Date1 = dc.Date1; 
                if(dc.Date2 != null){ 
                    result.Date2 = dc.Date2; 
                }
                result.TextValue = dc.TextValue; 
                result.HasCheck = dc.HasCheck; 
                result.Id = dc.Id; 
                // VersionNumber returns to the entity unchanged, matching the outbound converter.
                result.VersionNumber = dc.VersionNumber; 
            }
                return result;
        }
        
        /// <summary>
        /// The list overload reuses the single-item update conversion above for its elements.
        /// </summary>
        public static EntityList<VerticalTimelineItem> Transform(CustomListDataContract<VerticalTimelineItemUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VerticalTimelineItem, VerticalTimelineItemUpdateDataContract>(dcs, Transform);
        }
        #endregion
        #endregion
        #region GlobalView

        #region GlobalViewCreateDataContract
        /// <summary>
        /// Builds a create contract describing one recorded view of an object: which type and Id,
        /// by which user and company, and optionally the version and time viewed.
        /// </summary>
        public static GlobalViewCreateDataContract TransformToCreateAttributeGroup(GlobalView ent)
        {
            GlobalViewCreateDataContract result = null;
            if(ent != null)
            {
                result = new GlobalViewCreateDataContract();
                
                result.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, result);
                
                // ObjectType is converted through the overload matched to its type, while ObjectId
                // and the codes are copied as they are.
                result.ObjectType = Transform(ent.ObjectType); 
                result.ObjectId = ent.ObjectId; 
                result.CompanyCode = ent.CompanyCode; 
                result.UserCode = ent.UserCode; 
                // ObjectVersion and ViewDateTime are optional; a null value leaves the contract's
                // default in place.
                if(ent.ObjectVersion != null){ 
                    result.ObjectVersion = ent.ObjectVersion; 
                }
                if(ent.ViewDateTime != null){ 
                    result.ViewDateTime = ent.ViewDateTime; 
                }
                result.Id = ent.Id;
            }
                return result;
        }
        
        public static CustomListDataContract<GlobalViewCreateDataContract> TransformToCreateAttributeGroup(CustomList<GlobalView> ents)
        {
            return TransformEntityListToDataContractList<GlobalViewCreateDataContract, GlobalView>(ents, TransformToCreateAttributeGroup);
        }
        
        public static GlobalView Transform(GlobalViewCreateDataContract dc)
        {
            GlobalView result = null;
            if(dc != null)
            {
                result = new GlobalView();
                
                result.InternalUID = dc.InternalUID;
                // The usual rule applies: a positive incoming Id marks the view old before Id
                // itself is assigned.
                if(dc.Id > 0) result.MarkOld();
                
                result.ObjectType = Transform(dc.ObjectType); 
                result.ObjectId = dc.ObjectId; 
                result.CompanyCode = dc.CompanyCode; 
                result.UserCode = dc.UserCode; 
                if(dc.ObjectVersion != null){ 
                    result.ObjectVersion = dc.ObjectVersion; 
                }
                // A missing ViewDateTime leaves the entity's constructed default instead of
                // setting null.
                if(dc.ViewDateTime != null){ 
                    result.ViewDateTime = dc.ViewDateTime; 
                }
                result.Id = dc.Id;
            }
                return result;
        }
        
        /// <summary>
        /// Converts a contract list through the generic helper, with the single-item GlobalView
        /// Transform above doing the work for each element.
        /// </summary>
        public static EntityList<GlobalView> Transform(CustomListDataContract<GlobalViewCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<GlobalView, GlobalViewCreateDataContract>(dcs, Transform);
        }
        #endregion
        #endregion
    }
}
