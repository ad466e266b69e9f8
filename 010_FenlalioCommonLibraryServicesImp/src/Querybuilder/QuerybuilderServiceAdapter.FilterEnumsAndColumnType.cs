/*
 * Converts between the service-contract enums and the entity enums for filter operators, filter
 * control types, filter types and column types. Every conversion here is a static Transform
 * overload, so the argument's declared type picks both the direction and the shape: a single
 * value, a nullable value, or a list. Values are matched member by member through equality checks
 * rather than by numeric cast, and a value with no match throws NotSupportedException. Nullable
 * overloads pass null through. List overloads return null for null or empty input, copy
 * HasMoreEntities, and convert each element through the single-value overload.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    public partial class QuerybuilderServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Maps a contract operator to the entity operator of the same name by testing the ten
        /// members in turn and returning on the first match. Because matching is by name, the two
        /// enums may number their members differently without breaking the mapping. For example,
        /// FilterOperatorDataContract.Like fails the first six checks and returns
        /// FilterOperatorEnum.Like at the seventh.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract enumDcValue)
        {
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.Equals) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.Equals;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.NotEquals) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.NotEquals;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.LessThan) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.LessThan;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.LessOrEqualThan) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.LessOrEqualThan;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.GreaterThan) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.GreaterThan;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.GreaterOrEqualThan) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.GreaterOrEqualThan;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.Like) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.Like;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.NotLike) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.NotLike;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.IsNull) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.IsNull;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.IsNotNull) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.IsNotNull;
            // Only a value outside the ten listed members reaches this point, such as an integer
            // cast to the enum that names no member, or a member added to the contract enum with
            // no matching line above.
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Nullable counterpart of the method above. A call with a plain non-nullable value binds
        /// to that method instead, because it is the exact match. Here a null input returns null
        /// rather than throwing, and a present value goes through the same ten checks, repeated
        /// inline instead of delegated.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract> enumDcValue)
        {
            // Comparing a Nullable to null checks HasValue, so .Value below is read only when a
            // value exists.
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.Equals) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.Equals;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.NotEquals) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.NotEquals;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.LessThan) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.LessThan;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.LessOrEqualThan) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.LessOrEqualThan;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.GreaterThan) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.GreaterThan;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.GreaterOrEqualThan) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.GreaterOrEqualThan;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.Like) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.Like;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.NotLike) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.NotLike;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.IsNull) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.IsNull;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.IsNotNull) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.IsNotNull;
                // A present but unmapped value still throws. Only an absent value is tolerated.
                throw new global::System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Builds an entity list from a contract list wrapper. A null wrapper and a zero Count both
        /// yield null, not an empty list, so callers must null-check the result. Elements keep
        /// their order. For example, Items [Like, IsNull] with HasMoreEntities true becomes
        /// [FilterOperatorEnum.Like, FilterOperatorEnum.IsNull] with HasMoreEntities true.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract> enumDcListValue)
        {
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum> list = null;
            // The && short-circuit keeps Count from being read on a null wrapper. Count is read on
            // the wrapper itself while the loop walks its Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum>();
                // HasMoreEntities is copied unchanged, so the flag set on the contract side
                // survives the conversion.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract enm in enumDcListValue.Items)
                {
                    // Because enm is the non-nullable contract enum, overload resolution picks the
                    // single-value overload. An unmapped element throws out of the loop, and the
                    // half-filled list is never returned.
                    list.Add(QuerybuilderServiceAdapter.Transform(enm));
                }
            }
            return list;
        }
        /// <summary>
        /// Reverse of the first overload: maps an entity operator to the contract operator of the
        /// same name through ten equality checks, so the two enums need not share numeric values.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum enumValue)
        {
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.Equals) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.Equals;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.NotEquals) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.NotEquals;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.LessThan) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.LessThan;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.LessOrEqualThan) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.LessOrEqualThan;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.GreaterThan) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.GreaterThan;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.GreaterOrEqualThan) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.GreaterOrEqualThan;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.Like) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.Like;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.NotLike) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.NotLike;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.IsNull) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.IsNull;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.IsNotNull) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.IsNotNull;
            // Reached only by an entity value that matches none of the ten checks above.
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Entity-to-contract nullable mapping: null returns null, and a present value is checked
        /// inline against the same ten members. A call with a non-nullable entity value binds to
        /// the overload above instead.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.Equals) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.Equals;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.NotEquals) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.NotEquals;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.LessThan) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.LessThan;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.LessOrEqualThan) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.LessOrEqualThan;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.GreaterThan) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.GreaterThan;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.GreaterOrEqualThan) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.GreaterOrEqualThan;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.Like) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.Like;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.NotLike) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.NotLike;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.IsNull) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.IsNull;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum.IsNotNull) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract.IsNotNull;
                // A present but unmapped entity value throws rather than being turned into null.
                throw new global::System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Wraps an entity operator list into a contract list wrapper for the service side. Null or
        /// empty input returns null rather than an empty wrapper. Order is kept, and
        /// HasMoreEntities is carried across.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum> enumList)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract> list = null;
            // The entity list is counted and iterated directly. The reverse direction instead
            // reads Count on the wrapper and iterates its Items.
            if (enumList != null && enumList.Count > 0)
            {
                list = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract>();
                // Items gets a fresh list before the loop, since the loop adds through list.Items.
                // The contract-to-entity direction adds straight to its CustomList instead.
                list.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract>();
                list.HasMoreEntities = enumList.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterOperatorEnum enm in enumList)
                {
                    // Each element goes through the non-nullable entity-to-contract overload, so
                    // one unmapped operator aborts the whole conversion with
                    // NotSupportedException.
                    list.Items.Add(QuerybuilderServiceAdapter.Transform(enm));
                }
            }
            return list;
        }

        /// <summary>
        /// Maps the four contract control types to the entity control types of the same names by
        /// equality, so the numeric values of the two enums do not have to agree.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract enumDcValue)
        {
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.TextBox) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.TextBox;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.DateBox) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.DateBox;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.SelectBoolean) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.SelectBoolean;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.SelectEnum) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.SelectEnum;
            // Only a contract value outside TextBox, DateBox, SelectBoolean and SelectEnum reaches
            // this throw.
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Null in, null out. A present control type is matched inline against the same four
        /// members, and an unmatched one throws. For example, a nullable holding DateBox returns
        /// FilterControlTypeEnum.DateBox.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.TextBox) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.TextBox;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.DateBox) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.DateBox;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.SelectBoolean) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.SelectBoolean;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.SelectEnum) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.SelectEnum;
                throw new global::System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Contract-to-entity list conversion for control types. It follows the same rules as the
        /// operator version: null or zero Count gives null, order is kept, HasMoreEntities is
        /// copied, and an unmapped element throws.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract> enumDcListValue)
        {
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum> list = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum>();
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract enm in enumDcListValue.Items)
                {
                    // Binds to the non-nullable single-value control-type overload because enm is
                    // not nullable.
                    list.Add(QuerybuilderServiceAdapter.Transform(enm));
                }
            }
            return list;
        }
        /// <summary>
        /// Entity-to-contract mapping for the four control types, checked by name in the same order
        /// as the reverse method.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum enumValue)
        {
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.TextBox) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.TextBox;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.DateBox) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.DateBox;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.SelectBoolean) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.SelectBoolean;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.SelectEnum) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.SelectEnum;
            // Reached only by an entity control type that is none of the four listed members.
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Returns null for an absent entity control type. A present one is mapped inline by the
        /// four checks, and an unmatched one throws.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.TextBox) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.TextBox;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.DateBox) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.DateBox;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.SelectBoolean) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.SelectBoolean;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum.SelectEnum) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract.SelectEnum;
                throw new global::System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Builds a contract wrapper from an entity control-type list. It returns null when the
        /// list is null or empty, otherwise a wrapper whose Items is created here and filled in
        /// order, with HasMoreEntities copied.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum> enumList)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract> list = null;
            if (enumList != null && enumList.Count > 0)
            {
                list = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract>();
                list.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterControlTypeDataContract>();
                list.HasMoreEntities = enumList.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterControlTypeEnum enm in enumList)
                {
                    // Adds through list.Items, which the line above just assigned. Each element
                    // uses the non-nullable entity-to-contract control-type overload.
                    list.Items.Add(QuerybuilderServiceAdapter.Transform(enm));
                }
            }
            return list;
        }

        /// <summary>
        /// Maps the two contract filter types, Input and Field, to the entity members of the same
        /// names. Any other value throws.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract enumDcValue)
        {
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract.Input) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum.Input;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract.Field) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum.Field;
            // Only a contract filter type that is neither Input nor Field gets here.
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Nullable filter-type mapping: null stays null, Input and Field map by name, and anything
        /// else present throws.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract.Input) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum.Input;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract.Field) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum.Field;
                throw new global::System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Contract-to-entity list conversion for filter types. Null or zero Count returns null,
        /// otherwise it builds a new list in the same order with HasMoreEntities copied. An
        /// unmapped element aborts it with NotSupportedException.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract> enumDcListValue)
        {
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum> list = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum>();
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract enm in enumDcListValue.Items)
                {
                    // The non-nullable filter-type overload is chosen because enm is a plain
                    // contract enum value.
                    list.Add(QuerybuilderServiceAdapter.Transform(enm));
                }
            }
            return list;
        }
        /// <summary>
        /// Entity-to-contract mapping for the two filter types, matched by name so the enums'
        /// numeric values may differ.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum enumValue)
        {
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum.Input) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract.Input;
            if (enumValue == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum.Field) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract.Field;
            // Thrown for an entity filter type that is neither Input nor Field.
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Returns null for an absent entity filter type. A present one maps by the same two
        /// checks, and any other value throws.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum.Input) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract.Input;
                if (enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum.Field) return global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract.Field;
                throw new global::System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Builds a contract wrapper from an entity filter-type list. It returns null on null or
        /// empty input, otherwise creates Items, copies HasMoreEntities, and converts in order.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum> enumList)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract> list = null;
            if (enumList != null && enumList.Count > 0)
            {
                list = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract>();
                list.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract>();
                list.HasMoreEntities = enumList.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Entities.Querybuilder.FilterTypeEnum enm in enumList)
                {
                    // Each element goes through the non-nullable entity-to-contract filter-type
                    // overload, so one unmapped value stops the whole list.
                    list.Items.Add(QuerybuilderServiceAdapter.Transform(enm));
                }
            }
            return list;
        }

        /// <summary>
        /// Maps the contract column types Data and DetailLink to the entity members of the same
        /// names. For column types, only the contract-to-entity direction is defined here, as
        /// single and nullable values.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.Querybuilder.ColumnTypeEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ColumnTypeDataContract enumDcValue)
        {
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ColumnTypeDataContract.Data) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.ColumnTypeEnum.Data;
            if (enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ColumnTypeDataContract.DetailLink) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.ColumnTypeEnum.DetailLink;
            // Only a contract column type other than Data or DetailLink reaches this throw.
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Nullable column-type mapping: null returns null, and Data or DetailLink map by name. A
        /// call with a plain ColumnTypeDataContract binds to the overload above as the exact match.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Querybuilder.ColumnTypeEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ColumnTypeDataContract> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ColumnTypeDataContract.Data) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.ColumnTypeEnum.Data;
                if (enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ColumnTypeDataContract.DetailLink) return global::Fenlalio.CommonLibrary.Entities.Querybuilder.ColumnTypeEnum.DetailLink;
                // A present column type that is neither Data nor DetailLink still throws instead
                // of being turned into null.
                throw new global::System.NotSupportedException();
            }
            // The only path for an absent input: the nullable parameter had no value, so no
            // mapping is attempted.
            return null;
        }
    }
}
