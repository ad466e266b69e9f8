/*
 * Converts business entities to service data contracts and back, so values can cross the service
 * boundary. Each type has up to four static Transform overloads: single entity to contract, entity
 * list to contract list, and the two reverse directions. List overloads hand the matching
 * single-item overload to the shared list helpers, which apply it to each element. Nested values
 * such as ObjectType, Position or Owner go through other Transform overloads picked by argument
 * type. Folder is only converted toward the contract here, and its Query goes through
 * QuerybuilderServiceAdapter.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter
    {



        #region StringValuePair

        /// <summary>
        /// Transform <see cref="StringValuePair"/> to <see cref="StringValuePairDataContract"/>
        /// </summary> 
	    public static StringValuePairDataContract Transform(StringValuePair ent)
	    {
            // Stays null when the input is null, so callers get null back rather than an empty
            // contract.
            StringValuePairDataContract dc = null;
    		
            if (ent != null)
            {
                dc = new StringValuePairDataContract();
                // InternalUID is copied first so the contract and the entity share the same
                // identity before anything else is set.
                dc.InternalUID = ent.InternalUID;

                // Audit fields go through the shared SOA helper rather than being copied one by
                // one, so every adapter fills them the same way.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Key = ent.Key;
                // When Value is null the assignment is skipped and dc.Value keeps whatever the
                // freshly constructed contract holds.
                if(ent.Value != null)
                {
                    dc.Value = ent.Value;
                }
                // Id is written last; in the reverse direction it is the value tested to decide
                // whether the entity is marked as already persisted.
                dc.Id = ent.Id;
                

            }
            return dc;
        }

        /// <summary>
        /// Transform <see cref="CustomList{StringValuePair}"/> to <see cref="CustomListDataContract{StringValuePairDataContract}"/>
        /// </summary> 
        public static CustomListDataContract<StringValuePairDataContract> Transform(CustomList<StringValuePair> ents)
        {
            // The method group Transform binds to the StringValuePair overload because the generic
            // arguments fix the delegate's parameter and return types.
            return TransformEntityListToDataContractList<StringValuePairDataContract, StringValuePair>(ents, Transform);
        }

        /// <summary>
        /// Transform <see cref="StringValuePairDataContract"/> to <see cref="StringValuePair"/>
        /// </summary> 
        public static StringValuePair Transform(StringValuePairDataContract dc)
        {
            // Null in gives null out, mirroring the entity-to-contract direction.
            StringValuePair ent = null;
    		
            if (dc != null)
            {
                ent = new StringValuePair();

                ent.InternalUID = dc.InternalUID;

                // A positive Id means the record already exists, so MarkOld is called; for example
                // Id 42 marks it old, while Id 0 or a negative Id leaves the entity in its newly
                // constructed state.
                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // MarkOld runs before the field setters, so the old-or-new state is settled before
                // any values are assigned.
                ent.Key = dc.Key;
                if(dc.Value != null)
                {
                    ent.Value = dc.Value;
                }
                ent.Id = dc.Id;
                // Audit fields are not copied back in this direction; VersionNumber is, and it is
                // taken from the contract as received.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transform <see cref="CustomListDataContract{StringValuePairDataContract}"/> to  <see cref="EntityList{StringValuePair}"/>
        /// </summary> 
        public static EntityList<StringValuePair> Transform(CustomListDataContract<StringValuePairDataContract> dcs)
        {
            // Returns an EntityList instead of a CustomList, so the reverse list conversion
            // produces the entity-side collection type.
            return TransformDataContractListToEntityList<StringValuePair, StringValuePairDataContract>(dcs, Transform);
        }
        #endregion





        #region GlobalView

        /// <summary>
        /// Transform <see cref="GlobalView"/> to <see cref="GlobalViewDataContract"/>
        /// </summary> 
	    public static GlobalViewDataContract Transform(GlobalView ent)
	    {
            // Null input yields null, never an empty contract.
            GlobalViewDataContract dc = null;
    		
            if (ent != null)
            {
                dc = new GlobalViewDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // ObjectType is converted through its own Transform overload instead of being
                // assigned directly, so the contract carries the contract form of that value.
                dc.ObjectType = Transform(ent.ObjectType);
                dc.ObjectId = ent.ObjectId;
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                // Only assigned when the nullable has a value; an empty ObjectVersion leaves the
                // contract's property as constructed.
                if(ent.ObjectVersion.HasValue)
                {
                    dc.ObjectVersion = ent.ObjectVersion;
                }
                // Same rule as ObjectVersion: a missing ViewDateTime is not written.
                if(ent.ViewDateTime.HasValue)
                {
                    dc.ViewDateTime = ent.ViewDateTime;
                }
                dc.Id = ent.Id;
                

            }
            return dc;
        }

        /// <summary>
        /// Transform <see cref="CustomList{GlobalView}"/> to <see cref="CustomListDataContract{GlobalViewDataContract}"/>
        /// </summary> 
        public static CustomListDataContract<GlobalViewDataContract> Transform(CustomList<GlobalView> ents)
        {
            return TransformEntityListToDataContractList<GlobalViewDataContract, GlobalView>(ents, Transform);
        }

        /// <summary>
        /// Transform <see cref="GlobalViewDataContract"/> to <see cref="GlobalView"/>
        /// </summary> 
        public static GlobalView Transform(GlobalViewDataContract dc)
        {
            GlobalView ent = null;
    		
            if (dc != null)
            {
                ent = new GlobalView();

                ent.InternalUID = dc.InternalUID;

                // Id greater than zero marks the entity as existing; Id 0 leaves it as new.
                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // The nested ObjectType is converted back with the reverse overload chosen by the
                // contract type.
                ent.ObjectType = Transform(dc.ObjectType);
                ent.ObjectId = dc.ObjectId;
                ent.CompanyCode = dc.CompanyCode;
                ent.UserCode = dc.UserCode;
                if(dc.ObjectVersion.HasValue)
                {
                    ent.ObjectVersion = dc.ObjectVersion;
                }
                if(dc.ViewDateTime.HasValue)
                {
                    ent.ViewDateTime = dc.ViewDateTime;
                }
                ent.Id = dc.Id;
                // VersionNumber comes from the contract, so the entity carries the version the
                // client last saw.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transform <see cref="CustomListDataContract{GlobalViewDataContract}"/> to  <see cref="EntityList{GlobalView}"/>
        /// </summary> 
        public static EntityList<GlobalView> Transform(CustomListDataContract<GlobalViewDataContract> dcs)
        {
            return TransformDataContractListToEntityList<GlobalView, GlobalViewDataContract>(dcs, Transform);
        }
        #endregion





        #region VerticalTimelineItem

        /// <summary>
        /// Transform <see cref="VerticalTimelineItem"/> to <see cref="VerticalTimelineItemDataContract"/>
        /// </summary> 
	    public static VerticalTimelineItemDataContract Transform(VerticalTimelineItem ent)
	    {
            // Null entity gives a null contract.
            VerticalTimelineItemDataContract dc = null;
    		
            if (ent != null)
            {
                dc = new VerticalTimelineItemDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Position and Type each go through their own Transform overload rather than
                // direct assignment.
                dc.Position = Transform(ent.Position);
                dc.Type = Transform(ent.Type);
                // Date1 is copied unconditionally, while Date2 below is only written when it has a
                // value.
                dc.Date1 = ent.Date1;
                if(ent.Date2.HasValue)
                {
                    dc.Date2 = ent.Date2;
                }
                dc.TextValue = ent.TextValue;
                // HasCheck is copied as is in both directions.
                dc.HasCheck = ent.HasCheck;
                dc.Id = ent.Id;
                

            }
            return dc;
        }

        /// <summary>
        /// Transform <see cref="CustomList{VerticalTimelineItem}"/> to <see cref="CustomListDataContract{VerticalTimelineItemDataContract}"/>
        /// </summary> 
        public static CustomListDataContract<VerticalTimelineItemDataContract> Transform(CustomList<VerticalTimelineItem> ents)
        {
            return TransformEntityListToDataContractList<VerticalTimelineItemDataContract, VerticalTimelineItem>(ents, Transform);
        }

        /// <summary>
        /// Transform <see cref="VerticalTimelineItemDataContract"/> to <see cref="VerticalTimelineItem"/>
        /// </summary> 
        public static VerticalTimelineItem Transform(VerticalTimelineItemDataContract dc)
        {
            VerticalTimelineItem ent = null;
    		
            if (dc != null)
            {
                ent = new VerticalTimelineItem();

                ent.InternalUID = dc.InternalUID;

                // As in the other reverse conversions, only a positive Id triggers MarkOld.
                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // Nested Position and Type are converted back before the scalar fields; each uses
                // the overload matching its contract type.
                ent.Position = Transform(dc.Position);
                ent.Type = Transform(dc.Type);
                ent.Date1 = dc.Date1;
                if(dc.Date2.HasValue)
                {
                    ent.Date2 = dc.Date2;
                }
                ent.TextValue = dc.TextValue;
                ent.HasCheck = dc.HasCheck;
                ent.Id = dc.Id;
                // VersionNumber is set last, after Id, from the incoming contract.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transform <see cref="CustomListDataContract{VerticalTimelineItemDataContract}"/> to  <see cref="EntityList{VerticalTimelineItem}"/>
        /// </summary> 
        public static EntityList<VerticalTimelineItem> Transform(CustomListDataContract<VerticalTimelineItemDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VerticalTimelineItem, VerticalTimelineItemDataContract>(dcs, Transform);
        }
        #endregion





        #region CounterTypeMapping

        /// <summary>
        /// Transform <see cref="CounterTypeMapping"/> to <see cref="CounterTypeMappingDataContract"/>
        /// </summary> 
	    public static CounterTypeMappingDataContract Transform(CounterTypeMapping ent)
	    {
            // Null entity gives a null contract.
            CounterTypeMappingDataContract dc = null;
    		
            if (ent != null)
            {
                dc = new CounterTypeMappingDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // CounterType, CounterObjectType and ActivationState are all converted through
                // nested Transform overloads rather than copied directly.
                dc.CounterType = Transform(ent.CounterType);
                dc.CounterObjectType = Transform(ent.CounterObjectType);
                dc.Id = ent.Id;
                // ActivationState is set after Id; the order among these plain assignments does
                // not change the result.
                dc.ActivationState = Transform(ent.ActivationState);
                

            }
            return dc;
        }

        /// <summary>
        /// Transform <see cref="CustomList{CounterTypeMapping}"/> to <see cref="CustomListDataContract{CounterTypeMappingDataContract}"/>
        /// </summary> 
        public static CustomListDataContract<CounterTypeMappingDataContract> Transform(CustomList<CounterTypeMapping> ents)
        {
            return TransformEntityListToDataContractList<CounterTypeMappingDataContract, CounterTypeMapping>(ents, Transform);
        }

        /// <summary>
        /// Transform <see cref="CounterTypeMappingDataContract"/> to <see cref="CounterTypeMapping"/>
        /// </summary> 
        public static CounterTypeMapping Transform(CounterTypeMappingDataContract dc)
        {
            // Null contract yields a null entity.
            CounterTypeMapping ent = null;
    		
            if (dc != null)
            {
                ent = new CounterTypeMapping();

                ent.InternalUID = dc.InternalUID;

                // A positive Id marks the mapping as already persisted before its fields are
                // filled.
                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.CounterType = Transform(dc.CounterType);
                ent.CounterObjectType = Transform(dc.CounterObjectType);
                ent.Id = dc.Id;
                // ActivationState is converted back through its own reverse overload.
                ent.ActivationState = Transform(dc.ActivationState);
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transform <see cref="CustomListDataContract{CounterTypeMappingDataContract}"/> to  <see cref="EntityList{CounterTypeMapping}"/>
        /// </summary> 
        public static EntityList<CounterTypeMapping> Transform(CustomListDataContract<CounterTypeMappingDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CounterTypeMapping, CounterTypeMappingDataContract>(dcs, Transform);
        }
        #endregion





        #region Folder

        /// <summary>
        /// Transform <see cref="Folder"/> to <see cref="FolderDataContract"/>
        /// </summary> 
	    public static FolderDataContract Transform(Folder ent)
	    {
            // Null entity gives a null contract.
            FolderDataContract dc = null;
    		
            if (ent != null)
            {
                dc = new FolderDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.Label = ent.Label;
                dc.ScreenCode = ent.ScreenCode;
                dc.SentenceCode = ent.SentenceCode;
                dc.FolderCode = ent.FolderCode;
                // Owner is passed to its Transform overload without a null check here, unlike
                // Arguments, Query and Icon below.
                dc.Owner = Transform(ent.Owner);
                // Arguments are converted only when present; otherwise the contract keeps its
                // constructed value.
                if(ent.Arguments != null)
                {
                    dc.Arguments = Transform(ent.Arguments);
                }
                // FolderType goes through its own Transform overload.
                dc.FolderType = Transform(ent.FolderType);
                if(ent.Query != null)
                {
                    // Query conversion is handed to QuerybuilderServiceAdapter, so the query
                    // contract is built by that adapter rather than in this class.
                    dc.Query = QuerybuilderServiceAdapter.Transform(ent.Query);
                }
                // Icon is copied only when non-null, leaving the contract's default otherwise.
                if(ent.Icon != null)
                {
                    dc.Icon = ent.Icon;
                }
                dc.Id = ent.Id;
                

            }
            return dc;
        }

        /// <summary>
        /// Transform <see cref="CustomList{Folder}"/> to <see cref="CustomListDataContract{FolderDataContract}"/>
        /// </summary> 
        public static CustomListDataContract<FolderDataContract> Transform(CustomList<Folder> ents)
        {
            // Each Folder in the list is converted with the single-entity overload above.
            return TransformEntityListToDataContractList<FolderDataContract, Folder>(ents, Transform);
        }
        #endregion





    }
}
