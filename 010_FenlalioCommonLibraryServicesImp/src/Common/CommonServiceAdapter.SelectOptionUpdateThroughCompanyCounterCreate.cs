/*
 * Converts five kinds of common-library entities to and from their update or create data
 * contracts: VerticalTimeline, SelectOptionModel, KeyListValuePair, HorizontalTimeline and
 * CompanyCounter. Each region holds per-item methods that copy fields one by one, plus list
 * overloads that pass a per-item method to a shared list helper. Entity-to-contract methods also
 * copy audit fields through SOAAdapter. Contract-to-entity methods build a new entity and call
 * MarkOld when the incoming Id is positive. Nested lists and values go through other Transform
 * overloads, chosen by argument type, so one call converts the whole nested object graph.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using system = global::System;
    using entities = global::Fenlalio.CommonLibrary.Entities;
    using This = global::Fenlalio.CommonLibrary.Services.Implementation.Common;
    using Contracts = global::Fenlalio.CommonLibrary.Services.Contracts.Common;

    using SOA = global::Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    
    public partial class CommonServiceAdapter : SOA.ServiceAdapterBase
    {
    
        #region "VerticalTimelineUpdateDataContract  : VerticalTimelineUpdateDataContractGenerated"
        
        /// <summary>
        /// Converts a collection of VerticalTimeline entities by handing the single-item
        /// TransformToUpdateAttributeGroup overload for VerticalTimeline to the shared list helper
        /// as the per-element converter.
        /// </summary>
        public static SOA.CustomListDataContract<Contracts.VerticalTimelineUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<entities.Common.VerticalTimeline> ents)
        {
        	return TransformEntityListToDataContractList<Contracts.VerticalTimelineUpdateDataContract, entities.Common.VerticalTimeline>(ents, TransformToUpdateAttributeGroup);
        }
        
        public static entities.Common.VerticalTimeline Transform(Contracts.VerticalTimelineUpdateDataContract dc)
        {
            // Stays null when dc is null, so a null contract gives a null entity and callers must
            // check the result.
            entities.Common.VerticalTimeline ent = null;
            if (dc != null)
            {
            	
                // A fresh entity is built on every call. Fields come only from the contract and
                // are never merged into an existing instance.
                ent = new entities.Common.VerticalTimeline();
            
                ent.InternalUID = dc.InternalUID;
                
                // Marks the entity as already persisted when the contract carries a positive Id:
                // Id 42 calls MarkOld, while Id 0 or a negative Id does not. The test reads dc.Id
                // because ent.Id is only copied near the end of the method.
                if(dc.Id > 0)
                	ent.MarkOld();
                	
                // The item list is replaced only when the contract supplies one, so a null list
                // leaves the entity's own default. Conversion goes through the list Transform
                // overload for the item contract type.
                if(dc.VerticalTimelineItemList != null)
                	ent.VerticalTimelineItemList = Transform(dc.VerticalTimelineItemList);
                	
                ent.StartDate = dc.StartDate;
                ent.EndDate = dc.EndDate;
                ent.StartText = dc.StartText;
                ent.EndText = dc.EndText;
                ent.HasPreviousPhase = dc.HasPreviousPhase;
                ent.HasNextPhase = dc.HasNextPhase;
                ent.BaseUnit = dc.BaseUnit;
                // Id and VersionNumber are copied last. Update contracts carry VersionNumber in
                // both directions.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;


			
            }
            return ent;            
		}
		
		/// <summary>
		/// Reverse of the list overload above: passes the single-item Transform as the converter
		/// and returns an EntityList of VerticalTimeline.
		/// </summary>
		public static entities.EntityList<entities.Common.VerticalTimeline> Transform(SOA.CustomListDataContract<Contracts.VerticalTimelineUpdateDataContract> dcs)
        {
        	return TransformDataContractListToEntityList<entities.Common.VerticalTimeline, Contracts.VerticalTimelineUpdateDataContract>(dcs, Transform);
        }
        
        #endregion
        #region "SelectOptionModelUpdateDataContract  : SelectOptionModelUpdateDataContractGenerated"
        
        public static Contracts.SelectOptionModelUpdateDataContract TransformToUpdateAttributeGroup(entities.Common.SelectOptionModel ent)
        {
            // Stays null for a null entity, matching the null-in, null-out rule of the
            // contract-to-entity methods.
            Contracts.SelectOptionModelUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new Contracts.SelectOptionModelUpdateDataContract();
            
                dc.InternalUID = ent.InternalUID;
                
                // Audit fields are copied only from entity to contract. None of the
                // contract-to-entity methods here set audit fields.
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                   

                dc.Text = ent.Text;
                dc.Value = ent.Value;
                
                // A null Icon is skipped, so the contract keeps whatever value a new
                // SelectOptionModelUpdateDataContract starts with.
                if(ent.Icon != null)
                    dc.Icon = ent.Icon;

                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            
            }
            return dc;
        }
        
        /// <summary>
        /// Applies the single-item SelectOptionModel mapping above to each element through the
        /// shared list helper.
        /// </summary>
        public static SOA.CustomListDataContract<Contracts.SelectOptionModelUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<entities.Common.SelectOptionModel> ents)
        {
        	return TransformEntityListToDataContractList<Contracts.SelectOptionModelUpdateDataContract, entities.Common.SelectOptionModel>(ents, TransformToUpdateAttributeGroup);
        }
        
        public static entities.Common.SelectOptionModel Transform(Contracts.SelectOptionModelUpdateDataContract dc)
        {
            entities.Common.SelectOptionModel ent = null;
            if (dc != null)
            {
            	
                ent = new entities.Common.SelectOptionModel();
            
                ent.InternalUID = dc.InternalUID;
                
                // Same persisted-state rule as VerticalTimeline: a positive contract Id calls
                // MarkOld before any field is copied.
                if(dc.Id > 0)
                	ent.MarkOld();
                	

                ent.Text = dc.Text;
                ent.Value = dc.Value;
                
                // Mirrors the Icon guard in the other direction: a null Icon leaves the entity's
                // default in place.
                if(dc.Icon != null)
                    ent.Icon = dc.Icon;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;


			
            }
            return ent;            
		}
		
		/// <summary>
		/// List counterpart of the SelectOptionModel contract-to-entity method, returning an
		/// EntityList.
		/// </summary>
		public static entities.EntityList<entities.Common.SelectOptionModel> Transform(SOA.CustomListDataContract<Contracts.SelectOptionModelUpdateDataContract> dcs)
        {
        	return TransformDataContractListToEntityList<entities.Common.SelectOptionModel, Contracts.SelectOptionModelUpdateDataContract>(dcs, Transform);
        }
        
        #endregion
        #region "KeyListValuePairUpdateDataContract  : KeyListValuePairUpdateDataContractGenerated"
        
        public static Contracts.KeyListValuePairUpdateDataContract TransformToUpdateAttributeGroup(entities.Common.KeyListValuePair ent)
        {
            Contracts.KeyListValuePairUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new Contracts.KeyListValuePairUpdateDataContract();
            
                dc.InternalUID = ent.InternalUID;
                
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                   

                dc.Key = ent.Key;
                // Values are converted with no null guard, unlike the timeline item lists. What
                // happens with null Values therefore depends on the matching Transform overload.
                dc.Values = Transform(ent.Values);

                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            
            }
            return dc;
        }
        
        /// <summary>
        /// Applies the single-item KeyListValuePair mapping to each element through the shared list
        /// helper.
        /// </summary>
        public static SOA.CustomListDataContract<Contracts.KeyListValuePairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<entities.Common.KeyListValuePair> ents)
        {
        	return TransformEntityListToDataContractList<Contracts.KeyListValuePairUpdateDataContract, entities.Common.KeyListValuePair>(ents, TransformToUpdateAttributeGroup);
        }
        
        public static entities.Common.KeyListValuePair Transform(Contracts.KeyListValuePairUpdateDataContract dc)
        {
            entities.Common.KeyListValuePair ent = null;
            if (dc != null)
            {
            	
                ent = new entities.Common.KeyListValuePair();
            
                ent.InternalUID = dc.InternalUID;
                
                // A positive Id marks the pair as already persisted. With Id 0, MarkOld is not
                // called.
                if(dc.Id > 0)
                	ent.MarkOld();
                	

                ent.Key = dc.Key;
                // Values again pass through a Transform overload without a null check, mirroring
                // the entity-to-contract direction.
                ent.Values = Transform(dc.Values);
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;


			
            }
            return ent;            
		}
		
		public static entities.EntityList<entities.Common.KeyListValuePair> Transform(SOA.CustomListDataContract<Contracts.KeyListValuePairUpdateDataContract> dcs)
        {
        	return TransformDataContractListToEntityList<entities.Common.KeyListValuePair, Contracts.KeyListValuePairUpdateDataContract>(dcs, Transform);
        }
        
        #endregion
        #region "HorizontalTimelineCreateDataContract  : HorizontalTimelineCreateDataContractGenerated"
        
        /// <summary>
        /// This create mapping copies Id but not VersionNumber, unlike the update mappings in the
        /// earlier regions.
        /// </summary>
        public static Contracts.HorizontalTimelineCreateDataContract TransformToCreateAttributeGroup(entities.Common.HorizontalTimeline ent)
        {
            Contracts.HorizontalTimelineCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Contracts.HorizontalTimelineCreateDataContract();
            
                dc.InternalUID = ent.InternalUID;
                
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                   

                // The item list is converted only when present. A null list leaves the contract's
                // HorizontalTimelineItemList at its initial value.
                if(ent.HorizontalTimelineItemList != null)
                    dc.HorizontalTimelineItemList = Transform(ent.HorizontalTimelineItemList);
                dc.StartDate = ent.StartDate;
                dc.EndDate = ent.EndDate;
                dc.CurrentPhaseText = ent.CurrentPhaseText;
                dc.PreviousPhaseText = ent.PreviousPhaseText;
                dc.NextPhaseText = ent.NextPhaseText;
                dc.HeaderText = ent.HeaderText;


                dc.Id = ent.Id;
                
            }
            return dc;
        }
        
        /// <summary>
        /// Applies the single-item HorizontalTimeline create mapping to each element through the
        /// shared list helper.
        /// </summary>
        public static SOA.CustomListDataContract<Contracts.HorizontalTimelineCreateDataContract> TransformToCreateAttributeGroup(CustomList<entities.Common.HorizontalTimeline> ents)
        {
        	return TransformEntityListToDataContractList<Contracts.HorizontalTimelineCreateDataContract, entities.Common.HorizontalTimeline>(ents, TransformToCreateAttributeGroup);
        }
        
        public static entities.Common.HorizontalTimeline Transform(Contracts.HorizontalTimelineCreateDataContract dc)
        {
            entities.Common.HorizontalTimeline ent = null;
            if (dc != null)
            {
            	
                ent = new entities.Common.HorizontalTimeline();
            
                ent.InternalUID = dc.InternalUID;
                
                // The MarkOld rule is the same for create contracts: one arriving with Id 5 still
                // yields an entity marked old.
                if(dc.Id > 0)
                	ent.MarkOld();
                	
                // The nested item list converts through the list Transform overload for the item
                // contract type, and only when it is not null.
                if(dc.HorizontalTimelineItemList != null)
                	ent.HorizontalTimelineItemList = Transform(dc.HorizontalTimelineItemList);
                	
                ent.StartDate = dc.StartDate;
                ent.EndDate = dc.EndDate;
                ent.CurrentPhaseText = dc.CurrentPhaseText;
                ent.PreviousPhaseText = dc.PreviousPhaseText;
                ent.NextPhaseText = dc.NextPhaseText;
                ent.HeaderText = dc.HeaderText;
                ent.Id = dc.Id;

			
            }
            return ent;            
		}
		
		/// <summary>
		/// List counterpart of the HorizontalTimeline create mapping, returning an EntityList built
		/// by the shared helper.
		/// </summary>
		public static entities.EntityList<entities.Common.HorizontalTimeline> Transform(SOA.CustomListDataContract<Contracts.HorizontalTimelineCreateDataContract> dcs)
        {
        	return TransformDataContractListToEntityList<entities.Common.HorizontalTimeline, Contracts.HorizontalTimelineCreateDataContract>(dcs, Transform);
        }
        
        #endregion
        #region "CompanyCounterCreateDataContract  : CompanyCounterCreateDataContractGenerated"
        
        public static Contracts.CompanyCounterCreateDataContract TransformToCreateAttributeGroup(entities.Common.CompanyCounter ent)
        {
            Contracts.CompanyCounterCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Contracts.CompanyCounterCreateDataContract();
            
                dc.InternalUID = ent.InternalUID;
                
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                   

                dc.CompanyCode = ent.CompanyCode;
                // CounterType goes through the Transform overload for its type rather than a
                // direct assignment, and is not null-checked here.
                dc.CounterType = Transform(ent.CounterType);
                dc.CounterValue = ent.CounterValue;
                
                // LastUpdateDate is copied only when it is not null. Otherwise the contract keeps
                // the value it was constructed with.
                if(ent.LastUpdateDate != null)
                    dc.LastUpdateDate = ent.LastUpdateDate;

                // Only Id is copied at the end; create contracts carry no VersionNumber.
                dc.Id = ent.Id;
                
            }
            return dc;
        }
        
        /// <summary>
        /// Applies the single-item CompanyCounter create mapping to each element through the shared
        /// list helper.
        /// </summary>
        public static SOA.CustomListDataContract<Contracts.CompanyCounterCreateDataContract> TransformToCreateAttributeGroup(CustomList<entities.Common.CompanyCounter> ents)
        {
        	return TransformEntityListToDataContractList<Contracts.CompanyCounterCreateDataContract, entities.Common.CompanyCounter>(ents, TransformToCreateAttributeGroup);
        }
        
        public static entities.Common.CompanyCounter Transform(Contracts.CompanyCounterCreateDataContract dc)
        {
            entities.Common.CompanyCounter ent = null;
            if (dc != null)
            {
            	
                ent = new entities.Common.CompanyCounter();
            
                ent.InternalUID = dc.InternalUID;
                
                // A positive incoming Id marks the CompanyCounter as already persisted, even
                // though the contract is a create contract.
                if(dc.Id > 0)
                	ent.MarkOld();
                	

                ent.CompanyCode = dc.CompanyCode;
                // The contract's CounterType is converted back through its matching Transform
                // overload, mirroring the entity-to-contract direction.
                ent.CounterType = Transform(dc.CounterType);
                ent.CounterValue = dc.CounterValue;
                
                // When the contract has no LastUpdateDate, the entity keeps the value it had after
                // construction.
                if(dc.LastUpdateDate != null)
                    ent.LastUpdateDate = dc.LastUpdateDate;
                ent.Id = dc.Id;


			
            }
            return ent;            
		}
		
		/// <summary>
		/// List counterpart of the CompanyCounter create mapping, passing the single-item Transform
		/// to the shared helper.
		/// </summary>
		public static entities.EntityList<entities.Common.CompanyCounter> Transform(SOA.CustomListDataContract<Contracts.CompanyCounterCreateDataContract> dcs)
        {
        	return TransformDataContractListToEntityList<entities.Common.CompanyCounter, Contracts.CompanyCounterCreateDataContract>(dcs, Transform);
        }
        #endregion

    }
}
