/*
 * Maps the query-builder column type, sort direction and data type enums between the service
 * contract form and the entity form, as single values, nullable values and paged lists. Each
 * single-value mapping compares members one at a time and returns the member with the same name on
 * the other side. Because of this, the two enums need not share numeric values, and any value
 * outside the listed members raises NotSupportedException. Nullable overloads turn null into null
 * and otherwise repeat the same checks inline. List overloads pass each item through a
 * single-value overload and carry the HasMoreEntities paging flag across.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;     
using EntityModels = Fenlalio.CommonLibrary.Entities;
using DataContracts = Fenlalio.CommonLibrary.Services.Contracts;
using ContractsParam = Fenlalio.CommonLibrary.Services.Contracts.Querybuilder; 
using EntitiesParam = Fenlalio.CommonLibrary.Entities.Querybuilder;  
    
namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    public partial class QuerybuilderServiceAdapter 
      :  ServiceAdapterBase
    {
        #region Enum Transformations


        /// <summary>
        /// Builds an entity list from a contract list. Null input and an empty list both give null
        /// rather than an empty list, so callers must null-check the result. Each item goes through
        /// the single-value overload that takes ColumnTypeDataContract, which C# overload
        /// resolution picks from the loop variable's type.
        /// </summary>
        public static CustomList<EntitiesParam.ColumnTypeEnum> Transform(CustomListDataContract<ContractsParam.ColumnTypeDataContract> enumDcListValue)
        {
            CustomList<EntitiesParam.ColumnTypeEnum> returnValue = null;
            // The guard reads the wrapper's own Count, whereas the loop below enumerates its
            // Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<EntitiesParam.ColumnTypeEnum>();
                // HasMoreEntities is carried across unchanged. The conversion remaps only the item
                // values.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ContractsParam.ColumnTypeDataContract enumDcValue in enumDcListValue.Items)
                {         
                    // An unsupported item throws out of the loop. The partly filled list is then
                    // dropped, and the caller gets the exception rather than a shorter list.
                    returnValue.Add(Transform(enumDcValue));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Maps an entity column type to its contract member by name: Data to Data and DetailLink
        /// to DetailLink.
        /// </summary>
        public static ContractsParam.ColumnTypeDataContract Transform(EntitiesParam.ColumnTypeEnum enumValue)
        {
            if(enumValue == EntitiesParam.ColumnTypeEnum.Data) return ContractsParam.ColumnTypeDataContract.Data;
            if(enumValue == EntitiesParam.ColumnTypeEnum.DetailLink) return ContractsParam.ColumnTypeDataContract.DetailLink;
            // Reached for any value other than the two named members, for example an integer cast
            // to ColumnTypeEnum. Throwing here keeps an unknown column type from being passed on
            // as some other member.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the mapping above. Null comes back as null, while a present value goes
        /// through the same two checks inline instead of calling the non-nullable overload, so a
        /// change to the member list must be made in both places.
        /// </summary>
        public static ContractsParam.ColumnTypeDataContract? Transform(EntitiesParam.ColumnTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            { 
                if(enumValue.Value == EntitiesParam.ColumnTypeEnum.Data) return ContractsParam.ColumnTypeDataContract.Data;
                if(enumValue.Value == EntitiesParam.ColumnTypeEnum.DetailLink) return ContractsParam.ColumnTypeDataContract.DetailLink;                 throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds a contract list from an entity list, and null or empty input yields null. Here
        /// the contract wrapper gets its Items list assigned explicitly before any item is added to
        /// it.
        /// </summary>
        public static CustomListDataContract<ContractsParam.ColumnTypeDataContract> Transform(CustomList<EntitiesParam.ColumnTypeEnum> enumList)
        {
            CustomListDataContract<ContractsParam.ColumnTypeDataContract> returnValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new CustomListDataContract<ContractsParam.ColumnTypeDataContract>();
                returnValue.Items = new CustomList<ContractsParam.ColumnTypeDataContract>();
                // The paging flag is copied from the source list, so the wrapper reports the same
                // HasMoreEntities value as the entity list.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (EntitiesParam.ColumnTypeEnum enumValue in enumList)
                {         
                    // Each value is converted with the non-nullable overload, so one unmapped
                    // value throws and no partial result is returned.
                    returnValue.Items.Add(Transform(enumValue));
                }
            }
            return returnValue;
        }

      

       

        /// <summary>
        /// Maps a sort direction from the contract to the model.
        /// </summary>
        public static EntitiesParam.OrderByDirectionEnum Transform(ContractsParam.OrderByDirectionDataContract enumDcValue)
        {
            // ASC maps to ASC and DESC maps to DESC. Any other value, such as
            // (OrderByDirectionDataContract)5, falls through to the NotSupportedException below.
            if(enumDcValue == ContractsParam.OrderByDirectionDataContract.ASC) return EntitiesParam.OrderByDirectionEnum.ASC;
            if(enumDcValue == ContractsParam.OrderByDirectionDataContract.DESC) return EntitiesParam.OrderByDirectionEnum.DESC;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null means no direction was given and stays null. A present value is checked inline
        /// against ASC and DESC and throws if it is neither.
        /// </summary>
        public static EntitiesParam.OrderByDirectionEnum? Transform(ContractsParam.OrderByDirectionDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            { 
                if(enumDcValue.Value == ContractsParam.OrderByDirectionDataContract.ASC) return EntitiesParam.OrderByDirectionEnum.ASC;
                if(enumDcValue.Value == ContractsParam.OrderByDirectionDataContract.DESC) return EntitiesParam.OrderByDirectionEnum.DESC;                 throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a contract list of directions element by element, keeping item order. For
        /// example, a list holding DESC, ASC with HasMoreEntities true becomes an entity list DESC,
        /// ASC with the same flag. Null or empty input returns null.
        /// </summary>
        public static CustomList<EntitiesParam.OrderByDirectionEnum> Transform(CustomListDataContract<ContractsParam.OrderByDirectionDataContract> enumDcListValue)
        {
            CustomList<EntitiesParam.OrderByDirectionEnum> returnValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<EntitiesParam.OrderByDirectionEnum>();
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ContractsParam.OrderByDirectionDataContract enumDcValue in enumDcListValue.Items)
                {         
                    returnValue.Add(Transform(enumDcValue));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Reverse of the contract-to-entity direction mapping. Converting a value there and back
        /// yields the same member.
        /// </summary>
        public static ContractsParam.OrderByDirectionDataContract Transform(EntitiesParam.OrderByDirectionEnum enumValue)
        {
            if(enumValue == EntitiesParam.OrderByDirectionEnum.ASC) return ContractsParam.OrderByDirectionDataContract.ASC;
            if(enumValue == EntitiesParam.OrderByDirectionEnum.DESC) return ContractsParam.OrderByDirectionDataContract.DESC;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts a nullable entity direction to a nullable contract direction. Null passes
        /// through, and unmatched values throw just as in the non-nullable form.
        /// </summary>
        public static ContractsParam.OrderByDirectionDataContract? Transform(EntitiesParam.OrderByDirectionEnum? enumValue)
        {
            if (enumValue.HasValue)
            { 
                if(enumValue.Value == EntitiesParam.OrderByDirectionEnum.ASC) return ContractsParam.OrderByDirectionDataContract.ASC;
                if(enumValue.Value == EntitiesParam.OrderByDirectionEnum.DESC) return ContractsParam.OrderByDirectionDataContract.DESC;                 throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Same shape as the column-type list conversion: null or empty input gives null. Otherwise
        /// it returns a wrapper with a new Items list, the copied paging flag, and one converted
        /// value per source item in source order.
        /// </summary>
        public static CustomListDataContract<ContractsParam.OrderByDirectionDataContract> Transform(CustomList<EntitiesParam.OrderByDirectionEnum> enumList)
        {
            CustomListDataContract<ContractsParam.OrderByDirectionDataContract> returnValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new CustomListDataContract<ContractsParam.OrderByDirectionDataContract>();
                returnValue.Items = new CustomList<ContractsParam.OrderByDirectionDataContract>();
                returnValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (EntitiesParam.OrderByDirectionEnum enumValue in enumList)
                {         
                    returnValue.Items.Add(Transform(enumValue));
                }
            }
            return returnValue;
        }

      

        /// <summary>
        /// Maps each of the sixteen contract data types to the same-named entity member in one
        /// chain of comparisons. The first matching test returns, so the order of the lines does
        /// not change the result as long as member values are distinct.
        /// </summary>
        public static EntitiesParam.DataTypeEnum Transform(ContractsParam.DataTypeDataContract enumDcValue)
        {
            if(enumDcValue == ContractsParam.DataTypeDataContract.String) return EntitiesParam.DataTypeEnum.String;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Int) return EntitiesParam.DataTypeEnum.Int;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Double) return EntitiesParam.DataTypeEnum.Double;
            if(enumDcValue == ContractsParam.DataTypeDataContract.DateTime) return EntitiesParam.DataTypeEnum.DateTime;
            if(enumDcValue == ContractsParam.DataTypeDataContract.NieId) return EntitiesParam.DataTypeEnum.NieId;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Boolean) return EntitiesParam.DataTypeEnum.Boolean;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Char) return EntitiesParam.DataTypeEnum.Char;
            if(enumDcValue == ContractsParam.DataTypeDataContract.ByteArray) return EntitiesParam.DataTypeEnum.ByteArray;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Short) return EntitiesParam.DataTypeEnum.Short;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Int64) return EntitiesParam.DataTypeEnum.Int64;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Float) return EntitiesParam.DataTypeEnum.Float;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Guid) return EntitiesParam.DataTypeEnum.Guid;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Decimal) return EntitiesParam.DataTypeEnum.Decimal;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Enum) return EntitiesParam.DataTypeEnum.Enum;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Aggregation) return EntitiesParam.DataTypeEnum.Aggregation;
            if(enumDcValue == ContractsParam.DataTypeDataContract.Composition) return EntitiesParam.DataTypeEnum.Composition;
            // Any contract data type without a line above ends up here. A member added to
            // DataTypeDataContract must therefore also get a line in this chain, or converting it
            // will throw.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null input returns null. Otherwise the sixteen checks are repeated inline, so this list
        /// must be kept in step with the non-nullable overload.
        /// </summary>
        public static EntitiesParam.DataTypeEnum? Transform(ContractsParam.DataTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            { 
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.String) return EntitiesParam.DataTypeEnum.String;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Int) return EntitiesParam.DataTypeEnum.Int;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Double) return EntitiesParam.DataTypeEnum.Double;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.DateTime) return EntitiesParam.DataTypeEnum.DateTime;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.NieId) return EntitiesParam.DataTypeEnum.NieId;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Boolean) return EntitiesParam.DataTypeEnum.Boolean;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Char) return EntitiesParam.DataTypeEnum.Char;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.ByteArray) return EntitiesParam.DataTypeEnum.ByteArray;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Short) return EntitiesParam.DataTypeEnum.Short;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Int64) return EntitiesParam.DataTypeEnum.Int64;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Float) return EntitiesParam.DataTypeEnum.Float;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Guid) return EntitiesParam.DataTypeEnum.Guid;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Decimal) return EntitiesParam.DataTypeEnum.Decimal;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Enum) return EntitiesParam.DataTypeEnum.Enum;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Aggregation) return EntitiesParam.DataTypeEnum.Aggregation;
                if(enumDcValue.Value == ContractsParam.DataTypeDataContract.Composition) return EntitiesParam.DataTypeEnum.Composition;                 throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// List form for data types. Null or empty input gives null, and the first item that does
        /// not map aborts the whole conversion with NotSupportedException.
        /// </summary>
        public static CustomList<EntitiesParam.DataTypeEnum> Transform(CustomListDataContract<ContractsParam.DataTypeDataContract> enumDcListValue)
        {
            CustomList<EntitiesParam.DataTypeEnum> returnValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<EntitiesParam.DataTypeEnum>();
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ContractsParam.DataTypeDataContract enumDcValue in enumDcListValue.Items)
                {         
                    returnValue.Add(Transform(enumDcValue));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Entity-to-contract data type mapping, the mirror of the chain above. For example,
        /// DataTypeEnum.Guid returns DataTypeDataContract.Guid, and a value with no matching line
        /// throws.
        /// </summary>
        public static ContractsParam.DataTypeDataContract Transform(EntitiesParam.DataTypeEnum enumValue)
        {
            if(enumValue == EntitiesParam.DataTypeEnum.String) return ContractsParam.DataTypeDataContract.String;
            if(enumValue == EntitiesParam.DataTypeEnum.Int) return ContractsParam.DataTypeDataContract.Int;
            if(enumValue == EntitiesParam.DataTypeEnum.Double) return ContractsParam.DataTypeDataContract.Double;
            if(enumValue == EntitiesParam.DataTypeEnum.DateTime) return ContractsParam.DataTypeDataContract.DateTime;
            if(enumValue == EntitiesParam.DataTypeEnum.NieId) return ContractsParam.DataTypeDataContract.NieId;
            if(enumValue == EntitiesParam.DataTypeEnum.Boolean) return ContractsParam.DataTypeDataContract.Boolean;
            if(enumValue == EntitiesParam.DataTypeEnum.Char) return ContractsParam.DataTypeDataContract.Char;
            if(enumValue == EntitiesParam.DataTypeEnum.ByteArray) return ContractsParam.DataTypeDataContract.ByteArray;
            if(enumValue == EntitiesParam.DataTypeEnum.Short) return ContractsParam.DataTypeDataContract.Short;
            if(enumValue == EntitiesParam.DataTypeEnum.Int64) return ContractsParam.DataTypeDataContract.Int64;
            if(enumValue == EntitiesParam.DataTypeEnum.Float) return ContractsParam.DataTypeDataContract.Float;
            if(enumValue == EntitiesParam.DataTypeEnum.Guid) return ContractsParam.DataTypeDataContract.Guid;
            if(enumValue == EntitiesParam.DataTypeEnum.Decimal) return ContractsParam.DataTypeDataContract.Decimal;
            if(enumValue == EntitiesParam.DataTypeEnum.Enum) return ContractsParam.DataTypeDataContract.Enum;
            if(enumValue == EntitiesParam.DataTypeEnum.Aggregation) return ContractsParam.DataTypeDataContract.Aggregation;
            if(enumValue == EntitiesParam.DataTypeEnum.Composition) return ContractsParam.DataTypeDataContract.Composition;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable mirror of the entity-to-contract mapping. Null stays null, and a present value
        /// uses the same sixteen inline checks.
        /// </summary>
        public static ContractsParam.DataTypeDataContract? Transform(EntitiesParam.DataTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            { 
                if(enumValue.Value == EntitiesParam.DataTypeEnum.String) return ContractsParam.DataTypeDataContract.String;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Int) return ContractsParam.DataTypeDataContract.Int;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Double) return ContractsParam.DataTypeDataContract.Double;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.DateTime) return ContractsParam.DataTypeDataContract.DateTime;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.NieId) return ContractsParam.DataTypeDataContract.NieId;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Boolean) return ContractsParam.DataTypeDataContract.Boolean;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Char) return ContractsParam.DataTypeDataContract.Char;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.ByteArray) return ContractsParam.DataTypeDataContract.ByteArray;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Short) return ContractsParam.DataTypeDataContract.Short;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Int64) return ContractsParam.DataTypeDataContract.Int64;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Float) return ContractsParam.DataTypeDataContract.Float;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Guid) return ContractsParam.DataTypeDataContract.Guid;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Decimal) return ContractsParam.DataTypeDataContract.Decimal;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Enum) return ContractsParam.DataTypeDataContract.Enum;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Aggregation) return ContractsParam.DataTypeDataContract.Aggregation;
                if(enumValue.Value == EntitiesParam.DataTypeEnum.Composition) return ContractsParam.DataTypeDataContract.Composition;                 throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds the contract list for data types: it creates Items, copies HasMoreEntities and
        /// converts each entity value in order. Null or empty input returns null, so an empty
        /// source list never becomes an empty wrapper.
        /// </summary>
        public static CustomListDataContract<ContractsParam.DataTypeDataContract> Transform(CustomList<EntitiesParam.DataTypeEnum> enumList)
        {
            CustomListDataContract<ContractsParam.DataTypeDataContract> returnValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new CustomListDataContract<ContractsParam.DataTypeDataContract>();
                returnValue.Items = new CustomList<ContractsParam.DataTypeDataContract>();
                returnValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (EntitiesParam.DataTypeEnum enumValue in enumList)
                {         
                    returnValue.Items.Add(Transform(enumValue));
                }
            }
            return returnValue;
        }

        #endregion

    }
}
