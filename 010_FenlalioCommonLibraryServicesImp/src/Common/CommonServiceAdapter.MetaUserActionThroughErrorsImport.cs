using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        ///     The method transform DateRuleSpecificHoursDataContract into DateRuleSpecificHours
        /// </summary>
        /// <param name="dc">Data contract DateRuleSpecificHoursDataContract expected</param>
        /// <returns>The corresponding entity DateRuleSpecificHours</returns>
        public static DateRuleSpecificHours Transform(DateRuleSpecificHoursDataContract dc)
        {
            // A null contract gives a null entity, so list helpers and nested calls can pass null
            // through without a check.
            DateRuleSpecificHours ret = null;
            if (dc != null)
            {
                ret = new DateRuleSpecificHours();
                ret.InternalUID = dc.InternalUID;
                // A positive Id means the record already exists in storage, so the entity is
                // marked old; an Id of 0 or below leaves it new. For example, Id 15 is marked old
                // and Id 0 stays new. The check reads dc.Id, so it does not depend on ret.Id being
                // assigned first.
                if (dc.Id > 0)
                {
                    ret.MarkOld();    
                }
                
                ret.DateRuleStartTime = dc.DateRuleStartTime;
                ret.DateRuleEndTime = dc.DateRuleEndTime;
                ret.DateRuleDefaultHour = dc.DateRuleDefaultHour;
                // The nested working-day list is converted through the list overload that matches
                // its contract type, so each element also gets its own Id-based old/new marking.
                ret.DateRuleSpecificWorkingDays = Transform(dc.DateRuleSpecificWorkingDays);
                ret.Id = dc.Id;
                // The version number comes from the contract so the entity keeps the version the
                // caller last saw.
                ret.VersionNumber = dc.VersionNumber;
            }
            return ret;
        }

        /// <summary>
        ///     The method transform DateRuleSpecificHoursDataContract into DateRuleSpecificHours
        /// </summary>
        /// <param name="dcs">Custom List of Data Contract DateRuleSpecificHoursDataContract expected</param>
        /// <returns>A entity list subtype of DateRuleSpecificHours</returns>
        public static EntityList<DateRuleSpecificHours> Transform(CustomListDataContract<DateRuleSpecificHoursDataContract> dcs)
        {
            // The method group Transform resolves to the single-item overload for
            // DateRuleSpecificHoursDataContract, so each element is converted and marked by that
            // method.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        ///     The method transform MetaUserAction into MetaUserActionDataContract
        /// </summary>
        /// <param name="ent">Data contract MetaUserAction expected</param>
        /// <returns>The corresponding entity MetaUserActionDataContract</returns>
        public static MetaUserActionDataContract Transform(MetaUserAction ent)
        {
            MetaUserActionDataContract ret = null;
            if (ent != null)
            {
                ret = new MetaUserActionDataContract();
                ret.InternalUID = ent.InternalUID;
                // Audit information is copied from the entity onto the contract here. The reverse
                // direction in this file does not read audit fields back from contracts.
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                // Event is only converted when it has a value. When it is null, the contract keeps
                // whatever its constructor gave it.
                if (ent.Event.HasValue) 
                {
                     ret.Event = Transform(ent.Event);
                } 
                
                // EventLevel is converted without a HasValue check, unlike Event and ActionOrder.
                ret.EventLevel = Transform(ent.EventLevel);
                if (ent.ActionOrder.HasValue) 
                {
                     ret.ActionOrder = Transform(ent.ActionOrder);
                } 
                
                // The nullable and string fields below are copied only when set, so a null source
                // never overwrites the target's constructed value.
                if (ent.MetaUserAttributeId.HasValue) 
                {
                    ret.MetaUserAttributeId = ent.MetaUserAttributeId;
                }
                
                if (ent.MVCViewName != null) 
                {
                    ret.MVCViewName = ent.MVCViewName;
                }
                
                if (ent.CompanyCode != null) 
                {
                    ret.CompanyCode = ent.CompanyCode;
                }
                
                if (ent.MVCViewActionName != null) 
                {
                    ret.MVCViewActionName = ent.MVCViewActionName;
                }
                
                if (ent.EventTarget != null) 
                {
                    ret.EventTarget = ent.EventTarget;
                }
                
                if (ent.AssemblyLocation != null) 
                {
                    ret.AssemblyLocation = ent.AssemblyLocation;
                }
                
                if (ent.AssemblyClass != null) 
                {
                    ret.AssemblyClass = ent.AssemblyClass;
                }
                
                if (ent.AssemblyMethod != null) 
                {
                    ret.AssemblyMethod = ent.AssemblyMethod;
                }
                
                ret.Id = ent.Id;
                // This identifier is copied unconditionally, whatever its value.
                ret.PlatformResourceMetaActionMetaActionId = ent.PlatformResourceMetaActionMetaActionId;
            }
            return ret;
        }

        /// <summary>
        ///     The method transform MetaUserAction into MetaUserActionDataContract
        /// </summary>
        /// <param name="ents">List of Entities MetaUserAction expected</param>
        /// <returns>A custom List of MetaUserActionDataContract</returns>
        public static CustomListDataContract<MetaUserActionDataContract> Transform(CustomList<MetaUserAction> ents)
        {
            // Each element is converted by the single MetaUserAction overload above, so null
            // elements follow that method's null-in, null-out rule.
            return TransformEntityListToDataContractList (ents, Transform);
        }
        /// <summary>
        ///     The method transform MetaUserActionDataContract into MetaUserAction
        /// </summary>
        /// <param name="dc">Data contract MetaUserActionDataContract expected</param>
        /// <returns>The corresponding entity MetaUserAction</returns>
        public static MetaUserAction Transform(MetaUserActionDataContract dc)
        {
            MetaUserAction ret = null;
            if (dc != null)
            {
                ret = new MetaUserAction();
                ret.InternalUID = dc.InternalUID;
                // As with the other contract-to-entity methods, only a positive Id marks the
                // entity as existing.
                if (dc.Id > 0)
                {
                    ret.MarkOld();    
                }
                
                // Event and ActionOrder go through their own overloads only when present, so a
                // null never reaches those conversions.
                if (dc.Event.HasValue) 
                {
                    ret.Event = Transform(dc.Event);
                }
                
                ret.EventLevel = Transform(dc.EventLevel);
                if (dc.ActionOrder.HasValue) 
                {
                    ret.ActionOrder = Transform(dc.ActionOrder);
                }
                
                // From here on, fields are copied only when the contract carries a value. A null
                // in the contract leaves the entity's constructed value in place rather than
                // clearing it.
                if (dc.MetaUserAttributeId.HasValue) 
                {
                    ret.MetaUserAttributeId = dc.MetaUserAttributeId;
                }
                
                if (dc.MVCViewName != null) 
                {
                     ret.MVCViewName = dc.MVCViewName; 
                }
                
                if (dc.CompanyCode != null) 
                {
                     ret.CompanyCode = dc.CompanyCode; 
                }
                
                if (dc.MVCViewActionName != null) 
                {
                     ret.MVCViewActionName = dc.MVCViewActionName; 
                }
                
                if (dc.EventTarget != null) 
                {
                     ret.EventTarget = dc.EventTarget; 
                }
                
                if (dc.AssemblyLocation != null) 
                {
                     ret.AssemblyLocation = dc.AssemblyLocation; 
                }
                
                if (dc.AssemblyClass != null) 
                {
                     ret.AssemblyClass = dc.AssemblyClass; 
                }
                
                if (dc.AssemblyMethod != null) 
                {
                     ret.AssemblyMethod = dc.AssemblyMethod; 
                }
                
                ret.Id = dc.Id;
                ret.PlatformResourceMetaActionMetaActionId = dc.PlatformResourceMetaActionMetaActionId;
                // The version number is carried from the contract so the entity keeps the version
                // the caller last saw.
                ret.VersionNumber = dc.VersionNumber;
            }
            return ret;
        }

        /// <summary>
        ///     The method transform MetaUserActionDataContract into MetaUserAction
        /// </summary>
        /// <param name="dcs">Custom List of Data Contract MetaUserActionDataContract expected</param>
        /// <returns>A entity list subtype of MetaUserAction</returns>
        public static EntityList<MetaUserAction> Transform(CustomListDataContract<MetaUserActionDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        ///     The method transform BubbleChartItem into BubbleChartItemDataContract
        /// </summary>
        /// <param name="ent">Data contract BubbleChartItem expected</param>
        /// <returns>The corresponding entity BubbleChartItemDataContract</returns>
        public static BubbleChartItemDataContract Transform(BubbleChartItem ent)
        {
            BubbleChartItemDataContract ret = null;
            if (ent != null)
            {
                ret = new BubbleChartItemDataContract();
                ret.InternalUID = ent.InternalUID;
                // Audit fields are filled from the entity before the item's own fields are copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                ret.Text = ent.Text;
                // Position goes through its own overload, while Text, CssClass and ItemValue are
                // copied as they are, including nulls.
                ret.Position = Transform(ent.Position);
                ret.CssClass = ent.CssClass;
                // IsPrivateProcedure is copied only when it has a value. Without one, the contract
                // keeps its constructed value.
                if (ent.IsPrivateProcedure.HasValue) 
                {
                    ret.IsPrivateProcedure = ent.IsPrivateProcedure;
                }
                
                ret.ItemValue = ent.ItemValue;
                ret.Id = ent.Id;
            }
            return ret;
        }

        /// <summary>
        ///     The method transform BubbleChartItem into BubbleChartItemDataContract
        /// </summary>
        /// <param name="ents">List of Entities BubbleChartItem expected</param>
        /// <returns>A custom List of BubbleChartItemDataContract</returns>
        public static CustomListDataContract<BubbleChartItemDataContract> Transform(CustomList<BubbleChartItem> ents)
        {
            return TransformEntityListToDataContractList (ents, Transform);
        }
        /// <summary>
        ///     The method transform BubbleChartItemDataContract into BubbleChartItem
        /// </summary>
        /// <param name="dc">Data contract BubbleChartItemDataContract expected</param>
        /// <returns>The corresponding entity BubbleChartItem</returns>
        public static BubbleChartItem Transform(BubbleChartItemDataContract dc)
        {
            BubbleChartItem ret = null;
            if (dc != null)
            {
                ret = new BubbleChartItem();
                ret.InternalUID = dc.InternalUID;
                // A positive Id marks the chart item as an existing record. Id 0 leaves it new.
                if (dc.Id > 0)
                {
                    ret.MarkOld();    
                }
                
                ret.Text = dc.Text;
                ret.Position = Transform(dc.Position);
                ret.CssClass = dc.CssClass;
                // IsPrivateProcedure is assigned only when the contract carries a value.
                if (dc.IsPrivateProcedure.HasValue) 
                {
                    ret.IsPrivateProcedure = dc.IsPrivateProcedure;
                }
                
                ret.ItemValue = dc.ItemValue;
                ret.Id = dc.Id;
                // The version number is taken from the contract.
                ret.VersionNumber = dc.VersionNumber;
            }
            return ret;
        }

        /// <summary>
        ///     The method transform BubbleChartItemDataContract into BubbleChartItem
        /// </summary>
        /// <param name="dcs">Custom List of Data Contract BubbleChartItemDataContract expected</param>
        /// <returns>A entity list subtype of BubbleChartItem</returns>
        public static EntityList<BubbleChartItem> Transform(CustomListDataContract<BubbleChartItemDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        ///     The method transform KeyListValuePair into KeyListValuePairDataContract
        /// </summary>
        /// <param name="ent">Data contract KeyListValuePair expected</param>
        /// <returns>The corresponding entity KeyListValuePairDataContract</returns>
        public static KeyListValuePairDataContract Transform(KeyListValuePair ent)
        {
            KeyListValuePairDataContract ret = null;
            if (ent != null)
            {
                ret = new KeyListValuePairDataContract();
                ret.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                ret.Key = ent.Key;
                // Values is converted through the list overload for its type, so each element
                // follows that overload's rules.
                ret.Values = Transform(ent.Values);
                ret.Id = ent.Id;
            }
            return ret;
        }

        /// <summary>
        ///     The method transform KeyListValuePair into KeyListValuePairDataContract
        /// </summary>
        /// <param name="ents">List of Entities KeyListValuePair expected</param>
        /// <returns>A custom List of KeyListValuePairDataContract</returns>
        public static CustomListDataContract<KeyListValuePairDataContract> Transform(CustomList<KeyListValuePair> ents)
        {
            return TransformEntityListToDataContractList (ents, Transform);
        }
        /// <summary>
        ///     The method transform KeyListValuePairDataContract into KeyListValuePair
        /// </summary>
        /// <param name="dc">Data contract KeyListValuePairDataContract expected</param>
        /// <returns>The corresponding entity KeyListValuePair</returns>
        public static KeyListValuePair Transform(KeyListValuePairDataContract dc)
        {
            KeyListValuePair ret = null;
            if (dc != null)
            {
                ret = new KeyListValuePair();
                ret.InternalUID = dc.InternalUID;
                // A positive Id marks the pair as existing. Nested Values elements are marked by
                // their own conversion, not by this pair's Id.
                if (dc.Id > 0)
                {
                    ret.MarkOld();    
                }
                
                ret.Key = dc.Key;
                // Values is converted element by element through the matching contract list
                // overload.
                ret.Values = Transform(dc.Values);
                ret.Id = dc.Id;
                ret.VersionNumber = dc.VersionNumber;
            }
            return ret;
        }

        /// <summary>
        ///     The method transform KeyListValuePairDataContract into KeyListValuePair
        /// </summary>
        /// <param name="dcs">Custom List of Data Contract KeyListValuePairDataContract expected</param>
        /// <returns>A entity list subtype of KeyListValuePair</returns>
        public static EntityList<KeyListValuePair> Transform(CustomListDataContract<KeyListValuePairDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        ///     The method transform ErrorsImport into ErrorsImportDataContract
        /// </summary>
        /// <param name="ent">Data contract ErrorsImport expected</param>
        /// <returns>The corresponding entity ErrorsImportDataContract</returns>
        public static ErrorsImportDataContract Transform(ErrorsImport ent)
        {
            ErrorsImportDataContract ret = null;
            if (ent != null)
            {
                ret = new ErrorsImportDataContract();
                ret.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                // IdError goes through its own Transform overload. ErrorValue is copied as it is.
                ret.IdError = Transform(ent.IdError);
                ret.ErrorValue = ent.ErrorValue;
                ret.Id = ent.Id;
            }
            return ret;
        }

        /// <summary>
        ///     The method transform ErrorsImport into ErrorsImportDataContract
        /// </summary>
        /// <param name="ents">List of Entities ErrorsImport expected</param>
        /// <returns>A custom List of ErrorsImportDataContract</returns>
        public static CustomListDataContract<ErrorsImportDataContract> Transform(CustomList<ErrorsImport> ents)
        {
            return TransformEntityListToDataContractList (ents, Transform);
        }
        /// <summary>
        ///     The method transform ErrorsImportDataContract into ErrorsImport
        /// </summary>
        /// <param name="dc">Data contract ErrorsImportDataContract expected</param>
        /// <returns>The corresponding entity ErrorsImport</returns>
        public static ErrorsImport Transform(ErrorsImportDataContract dc)
        {
            ErrorsImport ret = null;
            if (dc != null)
            {
                ret = new ErrorsImport();
                ret.InternalUID = dc.InternalUID;
                // A positive Id marks the import error as an existing record. Any other Id leaves
                // it new.
                if (dc.Id > 0)
                {
                    ret.MarkOld();    
                }
                
                // IdError is converted through the overload that matches its contract type.
                ret.IdError = Transform(dc.IdError);
                ret.ErrorValue = dc.ErrorValue;
                ret.Id = dc.Id;
                // The version number is taken from the contract.
                ret.VersionNumber = dc.VersionNumber;
            }
            return ret;
        }
    }
}
