using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

// Services Reference Data Entities
using Fenlalio.ReferenceData.Entities.Core;

// Services Reference Data Contracts
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    /// <summary>
    ///  Service Adapter class for the Core reference data entities
    /// </summary>
    public partial class CoreServiceAdapter: Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms ReferenceData Data Contract CUD list into Entity list
        /// </summary>
        /// <param name="dc">ReferenceData Create/Update/Delete List Data Contract</param>
        /// <returns>ReferenceData Entity List</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<CurrencyRefData> Transform(CurrencyRefDataCUDListDataContract dc)
        {
            // Transform Reference Data CUD list into Entity list
            return TransformCUDDataContractListToEntityList<CurrencyRefDataCUDListDataContract, CurrencyRefDataCreateDataContract, CurrencyRefDataUpdateDataContract, CurrencyRefData>
            (dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms Entity list into ReferenceData CUD list
        /// </summary>
        /// <param name="list">Reference Data Entity List</param>
        /// <returns>Reference Data Create/Update/Delete List DataContract</returns>
        public static CurrencyRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CurrencyRefData> list)
        {
            // Transform Currency list into CUD list
            return TransformEntityListToCUDDataContractList<CurrencyRefDataCUDListDataContract, CurrencyRefDataCreateDataContract, CurrencyRefDataUpdateDataContract, CurrencyRefData>
            (list, TransformToUpdateAttributeGroup);
        }


        /// <summary>
        /// Transforms Location Reference Data Data Contract CUD list into Entity list
        /// </summary>
        /// <param name="dc">Location Reference Data Create/Update/Delete List Data Contract</param>
        /// <returns>LocationRefDataCUD Entity List</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<LocationRefData> Transform(LocationRefDataCUDListDataContract dc)
        {
            // Transform LocationRefData CUD list into Entity list
            return TransformCUDDataContractListToEntityList<LocationRefDataCUDListDataContract, LocationRefDataCreateDataContract, LocationRefDataUpdateDataContract, LocationRefData>
            (dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms Entity list into Location ReferenceData CUD list
        /// </summary>
        /// <param name="list">Location Reference Data Entity List</param>
        /// <returns>LocationRefDataCUD Create/Update/Delete List DataContract</returns>
        public static LocationRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<LocationRefData> list)
        {
            // Only one delegate is passed here, for the update attribute group, whereas the
            // inbound direction passes two Transform delegates.
            return TransformEntityListToCUDDataContractList<LocationRefDataCUDListDataContract, LocationRefDataCreateDataContract, LocationRefDataUpdateDataContract, LocationRefData>
            (list, TransformToUpdateAttributeGroup);
        }


        /// <summary>
        /// Transforms ReferenceDataManager Data Contract CUD list into Entity list
        /// </summary>
        /// <param name="dc">ReferenceData Create/Update/Delete List Data Contract</param>
        /// <returns>ReferenceData Entity List</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<ReferenceDataManager> Transform(ReferenceDataManagerCUDListDataContract dc)
        {
            // The two Transform arguments bind to the create-contract and update-contract
            // overloads through the delegate types the generic helper expects. Renaming or
            // removing either overload breaks this call at compile time.
            return TransformCUDDataContractListToEntityList<ReferenceDataManagerCUDListDataContract, ReferenceDataManagerCreateDataContract, ReferenceDataManagerUpdateDataContract, ReferenceDataManager>
            (dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms Entity list into ReferenceDataManager CUD list
        /// </summary>
        /// <param name="list">Reference Data Entity List</param>
        /// <returns>ReferenceDataManager Create/Update/Delete List DataContract</returns>
        public static ReferenceDataManagerCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<ReferenceDataManager> list)
        {
            // Uses the same shape as the other entity-to-contract list transforms, with
            // TransformToUpdateAttributeGroup as the single mapping delegate.
            return TransformEntityListToCUDDataContractList<ReferenceDataManagerCUDListDataContract, ReferenceDataManagerCreateDataContract, ReferenceDataManagerUpdateDataContract, ReferenceDataManager>
            (list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms Language Reference Data Data Contract CUD list into Entity list
        /// </summary>
        /// <param name="dc">Language Reference Data Create/Update/Delete List Data Contract</param>
        /// <returns>LanguageRefDataCUD Entity List</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<LanguageRefData> Transform(LanguageRefDataCUDListDataContract dc)
        {
            // The two Transform arguments resolve to the Language create and update overloads
            // through the generic type arguments.
            return TransformCUDDataContractListToEntityList<LanguageRefDataCUDListDataContract, LanguageRefDataCreateDataContract, LanguageRefDataUpdateDataContract, LanguageRefData>
            (dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms Entity list into Language ReferenceData CUD list
        /// </summary>
        /// <param name="list">Language Reference Data Entity List</param>
        /// <returns>LanguageRefDataCUD Create/Update/Delete List DataContract</returns>
        public static LanguageRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<LanguageRefData> list)
        {
            // TransformToUpdateAttributeGroup is resolved for LanguageRefData through the generic
            // argument, so the matching overload must exist for this to compile.
            return TransformEntityListToCUDDataContractList<LanguageRefDataCUDListDataContract, LanguageRefDataCreateDataContract, LanguageRefDataUpdateDataContract, LanguageRefData>
            (list, TransformToUpdateAttributeGroup);
        }

        //
        // Enum Transformations
        //
        
        
        /// <summary>
        /// Transforms ReferenceDataType enum data contract value into entity enum value
        /// </summary>
        /// <param name="enumDcValue">ReferenceDataType enum data contract value</param>
        /// <returns>ReferenceDataType enum entity value</returns>
        public static Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum Transform(Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract enumDcValue)
        {
            // Mapping is by member name, not by numeric value, so the two enums may number their
            // members differently. Any value not listed, such as an undefined integer cast to the
            // enum, throws NotSupportedException. A member added to either enum must be added to
            // all six ReferenceDataType transforms or it will throw here.
            if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.TimeZoneRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.TimeZoneRefData;
            else if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CurrencyRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CurrencyRefData;
            else if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CommercialTermRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CommercialTermRefData;
            else if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.IndustrialClassificationRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.IndustrialClassificationRefData;
            else if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CultureRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CultureRefData;
            else throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms nullable ReferenceDataType enum data contract value into nullable entity enum value
        /// </summary>
        /// <param name="enumDcValue">Nullable ReferenceDataType enum data contract value</param>
        /// <returns>Nullable ReferenceDataType enum entity value</returns>
        public static Nullable<Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum> Transform(Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> enumDcValue)
        {
            // A missing value passes through as null. Only a present but unmapped value throws.
            if (enumDcValue.HasValue)
            {
                // Same mapping as the non-nullable overload. Keep the two in step when adding
                // members.
                if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.TimeZoneRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.TimeZoneRefData;
                else if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CurrencyRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CurrencyRefData;
                else if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CommercialTermRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CommercialTermRefData;
                else if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.IndustrialClassificationRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.IndustrialClassificationRefData;
                else if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CultureRefData) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CultureRefData;
                else throw new NotSupportedException();
            }
            
            // Reached only when enumDcValue has no value. Every branch inside the if returns or
            // throws.
            return null;
        }

        /// <summary>
        /// Transforms ReferenceDataType list enum data contract value into list enum entity value
        /// </summary>
        /// <param name="enumDcListValue">List ReferenceDataType  enum data contract value</param>
        /// <returns>List ReferenceDataType  enum entity value</returns>
        public static CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum> Transform(CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum> items = null;

            // A null list and an empty list both give null, not an empty list. HasMoreEntities is
            // then lost, so a caller cannot tell an empty first page from one with more pages to
            // come.
            if ( enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // Created only when there is at least one item. An entity list is therefore never
                // returned empty.
                items = new CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum>();

                // Copy more entities flag
                items.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Count is checked on the wrapper but the loop walks Items, so the two must agree.
                // One unmapped item throws and abandons the whole list, with no partial result.
                foreach (Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract en in enumDcListValue.Items)
                {
                    // Resolves to the non-nullable overload, so each element must hold a supported
                    // value.
                    items.Add(Transform(en));
                }
            }

            // Null for a null or empty input, otherwise a list with the same order and count as
            // the input.
            return items;
        }

        /// <summary>
        /// Transforms ReferenceDataType enum entity value into data contract enum value
        /// </summary>
        /// <param name="enumValue">ReferenceDataType enum entity value</param>
        /// <returns>ReferenceDataType enum data contract value</returns>
        public static Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract Transform(Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum enumValue)
        {
            // Reverse of the contract-to-entity mapping, also by name. An entity value with no
            // matching contract member throws NotSupportedException, so it can never reach the
            // wire as an arbitrary number.
            if (enumValue == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.TimeZoneRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.TimeZoneRefData;
            else if (enumValue == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CurrencyRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CurrencyRefData;
            else if (enumValue == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CommercialTermRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CommercialTermRefData;
            else if (enumValue == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.IndustrialClassificationRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.IndustrialClassificationRefData;
            else if (enumValue == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CultureRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CultureRefData;
            else throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms nullable ReferenceDataType enum entity value into data contract enum value
        /// </summary>
        /// <param name="enumValue">Nullable ReferenceDataType enum data contract value</param>
        /// <returns>Nullable ReferenceDataType enum entity value</returns>
        public static Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> Transform(Nullable<Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum> enumValue)
        {
            // A null entity value maps to a null contract value. Only present but unmapped values
            // throw.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.TimeZoneRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.TimeZoneRefData;
                else if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CurrencyRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CurrencyRefData;
                else if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CommercialTermRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CommercialTermRefData;
                else if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.IndustrialClassificationRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.IndustrialClassificationRefData;
                else if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum.CultureRefData) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.CultureRefData;
                else throw new NotSupportedException();
            }

            // Reached only when enumValue has no value.
            return null;
        }

        /// <summary>
        /// Transforms ReferenceDataType list enum entity value into list enum data contract value
        /// </summary>
        /// <param name="enumList">List ReferenceDataType enum entity value</param>
        /// <returns>List ReferenceDataType enum data contract value</returns>
        public static CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> Transform(CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum> enumList)
        {
            // Stays null unless the input has items, so an empty entity list serializes as no list
            // at all.
            CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> items = null;

            // Same rule as the inbound direction: a null list and an empty list both produce null.
            if (enumList != null && enumList.Count > 0)
            {
                // The contract wrapper holds its values in Items, which is assigned before any
                // add. The inbound direction adds straight to the entity list instead.
                items = new CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract>();
                // Must be set before the loop, because the adds below go through Items.
                items.Items = new CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract>();

                // Copy more entities flag
                items.HasMoreEntities = enumList.HasMoreEntities;

                // Order is kept: output index i is the mapping of input index i. An unmapped value
                // throws and no list is returned.
                foreach (Fenlalio.ReferenceData.Entities.Core.ReferenceDataTypeEnum en in enumList)
                {
                    items.Items.Add(Transform(en));
                }
            }

            return items;
        }
        
        
        /// <summary>
        /// Transforms State enum data contract value into entity enum value
        /// </summary>
        /// <param name="enumDcValue">State enum data contract value</param>
        /// <returns>State enum entity value</returns>
        public static Fenlalio.ReferenceData.Entities.Core.StateEnum Transform(Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract enumDcValue)
        {
            // Only Active and Inactive are mapped, by name. Any other value, including an
            // undefined integer cast to the enum, throws NotSupportedException.
            if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract.Inactive) return Fenlalio.ReferenceData.Entities.Core.StateEnum.Inactive;
            else if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract.Active) return Fenlalio.ReferenceData.Entities.Core.StateEnum.Active;
            else throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms nullable State enum data contract value into nullable entity enum value
        /// </summary>
        /// <param name="enumDcValue">Nullable State enum data contract value</param>
        /// <returns>Nullable State enum entity value</returns>
        public static Nullable<Fenlalio.ReferenceData.Entities.Core.StateEnum> Transform(Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract> enumDcValue)
        {
            // Null in, null out. A present value follows the same two-member mapping and throws on
            // anything else.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract.Inactive) return Fenlalio.ReferenceData.Entities.Core.StateEnum.Inactive;
                else if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract.Active) return Fenlalio.ReferenceData.Entities.Core.StateEnum.Active;
                else throw new NotSupportedException();
            }
            
            // Reached only when enumDcValue has no value.
            return null;
        }

        /// <summary>
        /// Transforms State list enum data contract value into list enum entity value
        /// </summary>
        /// <param name="enumDcListValue">List State  enum data contract value</param>
        /// <returns>List State  enum entity value</returns>
        public static CustomList<Fenlalio.ReferenceData.Entities.Core.StateEnum> Transform(CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.ReferenceData.Entities.Core.StateEnum> items = null;

            // A null or empty contract list returns null, and HasMoreEntities is dropped with it.
            if ( enumDcListValue != null && enumDcListValue.Count > 0)
            {
                items = new CustomList<Fenlalio.ReferenceData.Entities.Core.StateEnum>();

                // Copy more entities flag
                items.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Walks Items while the emptiness test used Count on the wrapper. A single
                // unmapped state aborts the whole conversion.
                foreach (Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract en in enumDcListValue.Items)
                {
                    items.Add(Transform(en));
                }
            }

            // Null for null or empty input, otherwise the same items in the same order.
            return items;
        }

        /// <summary>
        /// Transforms State enum entity value into data contract enum value
        /// </summary>
        /// <param name="enumValue">State enum entity value</param>
        /// <returns>State enum data contract value</returns>
        public static Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract Transform(Fenlalio.ReferenceData.Entities.Core.StateEnum enumValue)
        {
            // Entity states outside Active and Inactive throw NotSupportedException instead of
            // being sent to the client.
            if (enumValue == Fenlalio.ReferenceData.Entities.Core.StateEnum.Inactive) return Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract.Inactive;
            else if (enumValue == Fenlalio.ReferenceData.Entities.Core.StateEnum.Active) return Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract.Active;
            else throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms nullable State enum entity value into data contract enum value
        /// </summary>
        /// <param name="enumValue">Nullable State enum data contract value</param>
        /// <returns>Nullable State enum entity value</returns>
        public static Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract> Transform(Nullable<Fenlalio.ReferenceData.Entities.Core.StateEnum> enumValue)
        {
            // A null state stays null. Only a present, unmapped state throws.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.StateEnum.Inactive) return Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract.Inactive;
                else if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.StateEnum.Active) return Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract.Active;
                else throw new NotSupportedException();
            }

            // Reached only when enumValue has no value.
            return null;
        }

        /// <summary>
        /// Transforms State list enum entity value into list enum data contract value
        /// </summary>
        /// <param name="enumList">List State enum entity value</param>
        /// <returns>List State enum data contract value</returns>
        public static CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract> Transform(CustomList<Fenlalio.ReferenceData.Entities.Core.StateEnum> enumList)
        {
            // Stays null for a null or empty input list.
            CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract> items = null;

            // Null and empty are treated alike, so HasMoreEntities is only carried when there is
            // at least one item.
            if (enumList != null && enumList.Count > 0)
            {
                // Items is assigned straight after the wrapper is created, because the loop adds
                // through it.
                items = new CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract>();
                items.Items = new CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract>();

                // Copy more entities flag
                items.HasMoreEntities = enumList.HasMoreEntities;

                // Output keeps input order. The first unmapped state throws and discards the
                // partial list.
                foreach (Fenlalio.ReferenceData.Entities.Core.StateEnum en in enumList)
                {
                    items.Items.Add(Transform(en));
                }
            }

            return items;
        }
        
        
        /// <summary>
        /// Transforms ReferenceDataSearchOrderParam enum data contract value into entity enum value
        /// </summary>
        /// <param name="enumDcValue">ReferenceDataSearchOrderParam enum data contract value</param>
        /// <returns>ReferenceDataSearchOrderParam enum entity value</returns>
        public static Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum Transform(Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract enumDcValue)
        {
            // Only TypeASC and TypeDESC are supported sort orders. Any other value throws
            // NotSupportedException, so a new sort option needs all six search-order transforms
            // updated.
            if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract.TypeASC) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum.TypeASC;
            else if (enumDcValue == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract.TypeDESC) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum.TypeDESC;
            else throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms nullable ReferenceDataSearchOrderParam enum data contract value into nullable entity enum value
        /// </summary>
        /// <param name="enumDcValue">Nullable ReferenceDataSearchOrderParam enum data contract value</param>
        /// <returns>Nullable ReferenceDataSearchOrderParam enum entity value</returns>
        public static Nullable<Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum> Transform(Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> enumDcValue)
        {
            // An absent sort order stays null, leaving the choice of default ordering to the
            // caller. A present value must be TypeASC or TypeDESC.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract.TypeASC) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum.TypeASC;
                else if (enumDcValue.Value == Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract.TypeDESC) return Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum.TypeDESC;
                else throw new NotSupportedException();
            }
            
            // Reached only when enumDcValue has no value.
            return null;
        }

        /// <summary>
        /// Transforms ReferenceDataSearchOrderParam list enum data contract value into list enum entity value
        /// </summary>
        /// <param name="enumDcListValue">List ReferenceDataSearchOrderParam  enum data contract value</param>
        /// <returns>List ReferenceDataSearchOrderParam  enum entity value</returns>
        public static CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum> Transform(CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> enumDcListValue)
        {
            // Null unless the contract list has at least one item.
            CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum> items = null;

            // A null and an empty list both give null, dropping HasMoreEntities.
            if ( enumDcListValue != null && enumDcListValue.Count > 0)
            {
                items = new CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum>();

                // Copy more entities flag
                items.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Items is walked in order, so a list of sort orders keeps its priority order. An
                // unknown entry throws.
                foreach (Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract en in enumDcListValue.Items)
                {
                    items.Add(Transform(en));
                }
            }

            // Null for null or empty input.
            return items;
        }

        /// <summary>
        /// Transforms ReferenceDataSearchOrderParam enum entity value into data contract enum value
        /// </summary>
        /// <param name="enumValue">ReferenceDataSearchOrderParam enum entity value</param>
        /// <returns>ReferenceDataSearchOrderParam enum data contract value</returns>
        public static Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract Transform(Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum enumValue)
        {
            // Reverse mapping by name. Unmapped entity values throw instead of being sent to the
            // client.
            if (enumValue == Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum.TypeASC) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract.TypeASC;
            else if (enumValue == Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum.TypeDESC) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract.TypeDESC;
            else throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms nullable ReferenceDataSearchOrderParam enum entity value into data contract enum value
        /// </summary>
        /// <param name="enumValue">Nullable ReferenceDataSearchOrderParam enum data contract value</param>
        /// <returns>Nullable ReferenceDataSearchOrderParam enum entity value</returns>
        public static Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> Transform(Nullable<Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum> enumValue)
        {
            // Null in, null out. A present value must be TypeASC or TypeDESC.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum.TypeASC) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract.TypeASC;
                else if (enumValue.Value == Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum.TypeDESC) return Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract.TypeDESC;
                else throw new NotSupportedException();
            }

            // Reached only when enumValue has no value.
            return null;
        }

        /// <summary>
        /// Transforms ReferenceDataSearchOrderParam list enum entity value into list enum data contract value
        /// </summary>
        /// <param name="enumList">List ReferenceDataSearchOrderParam enum entity value</param>
        /// <returns>List ReferenceDataSearchOrderParam enum data contract value</returns>
        public static CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> Transform(CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum> enumList)
        {
            // Stays null for a null or empty entity list.
            CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> items = null;

            // Null and empty are treated alike, so only a non-empty list carries HasMoreEntities.
            if (enumList != null && enumList.Count > 0)
            {
                // Items is assigned immediately after the wrapper is created, before any add.
                items = new CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract>();
                items.Items = new CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract>();

                // Copy more entities flag
                items.HasMoreEntities = enumList.HasMoreEntities;

                // Output keeps input order. The first unsupported value throws.
                foreach (Fenlalio.ReferenceData.Entities.Core.ReferenceDataSearchOrderParamEnum en in enumList)
                {
                    items.Items.Add(Transform(en));
                }
            }

            return items;
        }

        /// <summary>
        /// Transforms reference data data contract into entity value
        /// </summary>
        /// <param name="dc">Reference data type data contract</param>
        /// <returns>Reference data type entity value</returns>
        public static Fenlalio.ReferenceData.Entities.Core.IReferenceData Transform(IReferenceDataDataContract dc)
        {
            Fenlalio.ReferenceData.Entities.Core.IReferenceData refData = null;

            // Tried in order, first match wins. A null contract, or any type not listed here,
            // falls through and returns null rather than throwing. The enum transforms in this
            // class throw instead, so callers must check for null.
            if (dc is Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataDataContract) refData = Transform((Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataDataContract)dc);
            else if (dc is Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract) refData = Transform((Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract)dc);
            else if (dc is Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataDataContract) refData = Transform((Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataDataContract)dc);
            else if (dc is Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataDataContract) refData = Transform((Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataDataContract)dc);
            
            // Null here means the contract was null or its runtime type is not one of the four
            // mapped above.
            return refData;
        }
    }
}
