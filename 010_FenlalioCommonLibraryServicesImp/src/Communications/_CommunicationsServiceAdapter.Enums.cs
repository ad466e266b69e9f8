/*
 * Converts communications enum values in both directions between the data-contract enums used at
 * the service boundary and the entity enums used inside the library. Each conversion is a static
 * Transform overload on this partial adapter class, so the argument type picks the direction and
 * the shape: a single value, a nullable value or a list. The switches match members by name, so
 * the two enums in a pair need not share numeric values, and any value a switch does not name
 * raises NotSupportedException. The list overloads convert one element at a time with the
 * single-value overloads and carry the HasMoreEntities paging flag across.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
         #region InboxItemDashboardSearchOrderParamEnum

         #region Transform

        /// <summary>
        /// Nullable contract-to-entity conversion. A null input comes back as null instead of
        /// throwing, so callers holding a nullable value need no null check of their own.
        /// </summary>
        public static InboxItemDashboardSearchOrderParamEnum? Transform(InboxItemDashboardSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue == null)
            {
                return null;  
            }  
            
            // .Value is read only after the null check above, because reading .Value on an empty
            // Nullable throws InvalidOperationException.
            switch(enumDcValue.Value)
            {
                case InboxItemDashboardSearchOrderParamDataContract.VersionDateASC:
                    return InboxItemDashboardSearchOrderParamEnum.VersionDateASC;
                case InboxItemDashboardSearchOrderParamDataContract.VersionDateDESC:
                    return InboxItemDashboardSearchOrderParamEnum.VersionDateDESC;
                    
                // Any integer cast into the contract enum that matches neither named member ends
                // up here, so a value outside the agreed members fails loudly and is never mapped
                // to a default.
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// Returns null, not an empty list, when the input is null or has no elements, so callers
        /// must null-check the result. For example, an empty page whose HasMoreEntities is true
        /// gives null, and that flag is not kept.
        /// </summary>
        public static CustomList<InboxItemDashboardSearchOrderParamEnum> Transform(CustomListDataContract<InboxItemDashboardSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<InboxItemDashboardSearchOrderParamEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
               enumList = new CustomList<InboxItemDashboardSearchOrderParamEnum>();
               // The paging flag is copied from the source page. A page of two values with
               // HasMoreEntities true gives a two-element list that still reports more entities.
               enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

               // Elements are read from the contract's Items, in the order Items enumerates them.
               // If one element throws NotSupportedException, the partly filled list is never
               // returned, because the return comes only after the loop.
               foreach (InboxItemDashboardSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
               {
                  enumList.Add(Transform(enumDcValue));
               }
            }

            return enumList;
        }

        #endregion
 
        #region Transform

        /// <summary>
        /// Entity-to-contract mapping for a plain value, and the per-element step of the list
        /// overload below. It mirrors the reverse mapping by name, so VersionDateASC goes to the
        /// contract and back to VersionDateASC unchanged.
        /// </summary>
        public static InboxItemDashboardSearchOrderParamDataContract Transform(InboxItemDashboardSearchOrderParamEnum enumValue)
        {
            switch(enumValue)
            {
                case InboxItemDashboardSearchOrderParamEnum.VersionDateASC:
                    return InboxItemDashboardSearchOrderParamDataContract.VersionDateASC;
                case InboxItemDashboardSearchOrderParamEnum.VersionDateDESC:
                    return InboxItemDashboardSearchOrderParamDataContract.VersionDateDESC;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// Nullable form: null maps to null. A present value gets the same mapping as the
        /// non-nullable overload above, repeated here in its own switch.
        /// </summary>
        public static InboxItemDashboardSearchOrderParamDataContract? Transform(InboxItemDashboardSearchOrderParamEnum? enumValue)
        {
            if (enumValue == null)
            {
                return null;  
            }  
            
            switch(enumValue.Value)
            {
                case InboxItemDashboardSearchOrderParamEnum.VersionDateASC:
                    return InboxItemDashboardSearchOrderParamDataContract.VersionDateASC;
                case InboxItemDashboardSearchOrderParamEnum.VersionDateDESC:
                    return InboxItemDashboardSearchOrderParamDataContract.VersionDateDESC;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// A null or empty input list gives null. Otherwise the wrapper's Items is given a new list
        /// before the loop, since elements are added through that property and the flag is set on
        /// the wrapper itself.
        /// </summary>
        public static CustomListDataContract<InboxItemDashboardSearchOrderParamDataContract> Transform(CustomList<InboxItemDashboardSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<InboxItemDashboardSearchOrderParamDataContract> enumDcListValue = null;
            if (enumList != null && enumList.Count > 0)
            {
               enumDcListValue = new CustomListDataContract<InboxItemDashboardSearchOrderParamDataContract>();  
               enumDcListValue.Items = new CustomList<InboxItemDashboardSearchOrderParamDataContract>();
               enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;

               // Each element goes through the non-nullable overload, keeping order. For example,
               // [VersionDateDESC, VersionDateASC] becomes Items [VersionDateDESC,
               // VersionDateASC].
               foreach (InboxItemDashboardSearchOrderParamEnum enumValue in enumList)
               {
                   enumDcListValue.Items.Add(Transform(enumValue));
               }
            }

            return enumDcListValue;
        }

        #endregion   

        #endregion


         #region PericiodityDataContract

         #region Transform

        /// <summary>
        /// Contract-to-entity periodicity for a plain value, mapping five named members one to one.
        /// Because the parameter is non-nullable, a non-nullable element in the list overload below
        /// binds to this exact match instead of the nullable form.
        /// </summary>
        public static PericiodityEnum Transform(PericiodityDataContract enumDcValue)
        {
            switch(enumDcValue)
            {
                case PericiodityDataContract.Never:
                    return PericiodityEnum.Never;
                case PericiodityDataContract.WhenOccurs:
                    return PericiodityEnum.WhenOccurs;
                case PericiodityDataContract.Daily:
                    return PericiodityEnum.Daily;
                case PericiodityDataContract.Weekly:
                    return PericiodityEnum.Weekly;
                case PericiodityDataContract.Monthly:
                    return PericiodityEnum.Monthly;
                    
                // Reached by any value other than the five named members, for example an integer
                // cast into the enum that matches none of them.
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// Nullable form of the same five-member mapping: null passes through as null, and every
        /// other value must be one of the named members or the call throws.
        /// </summary>
        public static PericiodityEnum? Transform(PericiodityDataContract? enumDcValue)
        {
            if (enumDcValue == null)
            {
                return null;  
            }  
            
            switch(enumDcValue.Value)
            {
                case PericiodityDataContract.Never:
                    return PericiodityEnum.Never;
                case PericiodityDataContract.WhenOccurs:
                    return PericiodityEnum.WhenOccurs;
                case PericiodityDataContract.Daily:
                    return PericiodityEnum.Daily;
                case PericiodityDataContract.Weekly:
                    return PericiodityEnum.Weekly;
                case PericiodityDataContract.Monthly:
                    return PericiodityEnum.Monthly;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// For example, a contract list [Never, Weekly] with HasMoreEntities false gives a
        /// CustomList [Never, Weekly] with HasMoreEntities false. A null or empty list gives null.
        /// </summary>
        public static CustomList<PericiodityEnum> Transform(CustomListDataContract<PericiodityDataContract> enumDcListValue)
        {
            CustomList<PericiodityEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
               enumList = new CustomList<PericiodityEnum>();
               enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

               foreach (PericiodityDataContract enumDcValue in enumDcListValue.Items)
               {
                  // An unsupported element stops the whole conversion with NotSupportedException
                  // rather than being skipped.
                  enumList.Add(Transform(enumDcValue));
               }
            }

            return enumList;
        }

        #endregion
 
        #region Transform

        /// <summary>
        /// Entity-to-periodicity conversion toward the contract, and the per-element step of the
        /// list overload further down. Daily maps to Daily, Monthly to Monthly, and so on for all
        /// five members.
        /// </summary>
        public static PericiodityDataContract Transform(PericiodityEnum enumValue)
        {
            switch(enumValue)
            {
                case PericiodityEnum.Never:
                    return PericiodityDataContract.Never;
                case PericiodityEnum.WhenOccurs:
                    return PericiodityDataContract.WhenOccurs;
                case PericiodityEnum.Daily:
                    return PericiodityDataContract.Daily;
                case PericiodityEnum.Weekly:
                    return PericiodityDataContract.Weekly;
                case PericiodityEnum.Monthly:
                    return PericiodityDataContract.Monthly;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// Null stays null. Present values follow the same five-way mapping as the non-nullable
        /// overload.
        /// </summary>
        public static PericiodityDataContract? Transform(PericiodityEnum? enumValue)
        {
            if (enumValue == null)
            {
                return null;  
            }  
            
            switch(enumValue.Value)
            {
                case PericiodityEnum.Never:
                    return PericiodityDataContract.Never;
                case PericiodityEnum.WhenOccurs:
                    return PericiodityDataContract.WhenOccurs;
                case PericiodityEnum.Daily:
                    return PericiodityDataContract.Daily;
                case PericiodityEnum.Weekly:
                    return PericiodityDataContract.Weekly;
                case PericiodityEnum.Monthly:
                    return PericiodityDataContract.Monthly;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// Converts an entity list to a contract wrapper. Null or empty input gives null. Otherwise
        /// Items is created, the paging flag is copied, and each value is converted in enumeration
        /// order.
        /// </summary>
        public static CustomListDataContract<PericiodityDataContract> Transform(CustomList<PericiodityEnum> enumList)
        {
            CustomListDataContract<PericiodityDataContract> enumDcListValue = null;
            if (enumList != null && enumList.Count > 0)
            {
               enumDcListValue = new CustomListDataContract<PericiodityDataContract>();  
               enumDcListValue.Items = new CustomList<PericiodityDataContract>();
               enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;

               foreach (PericiodityEnum enumValue in enumList)
               {
                   enumDcListValue.Items.Add(Transform(enumValue));
               }
            }

            return enumDcListValue;
        }

        #endregion   

        #endregion


         #region OutboxItemSearchOrderParamEnum

         #region Transform

        /// <summary>
        /// Outbox ordering has the same two member names as the inbox dashboard ordering but uses
        /// separate enum types, so each pair has its own overloads. Passing one type where the
        /// other is expected does not compile.
        /// </summary>
        public static OutboxItemSearchOrderParamEnum Transform(OutboxItemSearchOrderParamDataContract enumDcValue)
        {
            switch(enumDcValue)
            {
                case OutboxItemSearchOrderParamDataContract.VersionDateASC:
                    return OutboxItemSearchOrderParamEnum.VersionDateASC;
                case OutboxItemSearchOrderParamDataContract.VersionDateDESC:
                    return OutboxItemSearchOrderParamEnum.VersionDateDESC;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// A null contract value gives null. A present value must be VersionDateASC or
        /// VersionDateDESC, or the call throws NotSupportedException.
        /// </summary>
        public static OutboxItemSearchOrderParamEnum? Transform(OutboxItemSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue == null)
            {
                return null;  
            }  
            
            switch(enumDcValue.Value)
            {
                case OutboxItemSearchOrderParamDataContract.VersionDateASC:
                    return OutboxItemSearchOrderParamEnum.VersionDateASC;
                case OutboxItemSearchOrderParamDataContract.VersionDateDESC:
                    return OutboxItemSearchOrderParamEnum.VersionDateDESC;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// A null or empty contract list gives null. Otherwise each element is converted through
        /// the non-nullable overload above, and the paging flag is copied.
        /// </summary>
        public static CustomList<OutboxItemSearchOrderParamEnum> Transform(CustomListDataContract<OutboxItemSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<OutboxItemSearchOrderParamEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
               enumList = new CustomList<OutboxItemSearchOrderParamEnum>();
               enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

               foreach (OutboxItemSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
               {
                  enumList.Add(Transform(enumDcValue));
               }
            }

            return enumList;
        }

        #endregion
 
        #region Transform

        /// <summary>
        /// Used for plain values and, per element, by the list overload below. The mapping is by
        /// member name and the reverse of the contract-to-entity switch.
        /// </summary>
        public static OutboxItemSearchOrderParamDataContract Transform(OutboxItemSearchOrderParamEnum enumValue)
        {
            switch(enumValue)
            {
                case OutboxItemSearchOrderParamEnum.VersionDateASC:
                    return OutboxItemSearchOrderParamDataContract.VersionDateASC;
                case OutboxItemSearchOrderParamEnum.VersionDateDESC:
                    return OutboxItemSearchOrderParamDataContract.VersionDateDESC;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// The nullable form keeps null as null, so an absent ordering stays absent instead of
        /// being given a default direction.
        /// </summary>
        public static OutboxItemSearchOrderParamDataContract? Transform(OutboxItemSearchOrderParamEnum? enumValue)
        {
            if (enumValue == null)
            {
                return null;  
            }  
            
            switch(enumValue.Value)
            {
                case OutboxItemSearchOrderParamEnum.VersionDateASC:
                    return OutboxItemSearchOrderParamDataContract.VersionDateASC;
                case OutboxItemSearchOrderParamEnum.VersionDateDESC:
                    return OutboxItemSearchOrderParamDataContract.VersionDateDESC;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// For example, [VersionDateASC] with HasMoreEntities true gives a wrapper whose Items is
        /// [VersionDateASC] and whose HasMoreEntities is true. An empty list gives null.
        /// </summary>
        public static CustomListDataContract<OutboxItemSearchOrderParamDataContract> Transform(CustomList<OutboxItemSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<OutboxItemSearchOrderParamDataContract> enumDcListValue = null;
            if (enumList != null && enumList.Count > 0)
            {
               enumDcListValue = new CustomListDataContract<OutboxItemSearchOrderParamDataContract>();  
               enumDcListValue.Items = new CustomList<OutboxItemSearchOrderParamDataContract>();
               enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;

               foreach (OutboxItemSearchOrderParamEnum enumValue in enumList)
               {
                   enumDcListValue.Items.Add(Transform(enumValue));
               }
            }

            return enumDcListValue;
        }

        #endregion   

        #endregion


         #region ItemPriorityDataContract

         #region Transform

        /// <summary>
        /// Maps the three priority members Lower, Normal and Higher one to one. Any other value of
        /// the contract type throws.
        /// </summary>
        public static ItemPriorityEnum Transform(ItemPriorityDataContract enumDcValue)
        {
            switch(enumDcValue)
            {
                case ItemPriorityDataContract.Lower:
                    return ItemPriorityEnum.Lower;
                case ItemPriorityDataContract.Normal:
                    return ItemPriorityEnum.Normal;
                case ItemPriorityDataContract.Higher:
                    return ItemPriorityEnum.Higher;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// Nullable priority: null means no priority was given and comes back as null. It is not
        /// turned into Normal or any other member.
        /// </summary>
        public static ItemPriorityEnum? Transform(ItemPriorityDataContract? enumDcValue)
        {
            if (enumDcValue == null)
            {
                return null;  
            }  
            
            switch(enumDcValue.Value)
            {
                case ItemPriorityDataContract.Lower:
                    return ItemPriorityEnum.Lower;
                case ItemPriorityDataContract.Normal:
                    return ItemPriorityEnum.Normal;
                case ItemPriorityDataContract.Higher:
                    return ItemPriorityEnum.Higher;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// For example, contract values [Higher, Lower, Higher] give [Higher, Lower, Higher],
        /// keeping duplicates and order. A null or empty list gives null.
        /// </summary>
        public static CustomList<ItemPriorityEnum> Transform(CustomListDataContract<ItemPriorityDataContract> enumDcListValue)
        {
            CustomList<ItemPriorityEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
               enumList = new CustomList<ItemPriorityEnum>();
               enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

               foreach (ItemPriorityDataContract enumDcValue in enumDcListValue.Items)
               {
                  enumList.Add(Transform(enumDcValue));
               }
            }

            return enumList;
        }

        #endregion
 
        #region Transform

        /// <summary>
        /// Reverse priority mapping for plain values. It is also the per-element step of the list
        /// overload below, so an unsupported entity value there aborts the whole list.
        /// </summary>
        public static ItemPriorityDataContract Transform(ItemPriorityEnum enumValue)
        {
            switch(enumValue)
            {
                case ItemPriorityEnum.Lower:
                    return ItemPriorityDataContract.Lower;
                case ItemPriorityEnum.Normal:
                    return ItemPriorityDataContract.Normal;
                case ItemPriorityEnum.Higher:
                    return ItemPriorityDataContract.Higher;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// Null gives null. Otherwise the three-way mapping of the non-nullable overload applies.
        /// </summary>
        public static ItemPriorityDataContract? Transform(ItemPriorityEnum? enumValue)
        {
            if (enumValue == null)
            {
                return null;  
            }  
            
            switch(enumValue.Value)
            {
                case ItemPriorityEnum.Lower:
                    return ItemPriorityDataContract.Lower;
                case ItemPriorityEnum.Normal:
                    return ItemPriorityDataContract.Normal;
                case ItemPriorityEnum.Higher:
                    return ItemPriorityDataContract.Higher;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// The wrapper and its Items are created only when there is at least one element, so an
        /// empty entity list gives null rather than an empty wrapper.
        /// </summary>
        public static CustomListDataContract<ItemPriorityDataContract> Transform(CustomList<ItemPriorityEnum> enumList)
        {
            CustomListDataContract<ItemPriorityDataContract> enumDcListValue = null;
            if (enumList != null && enumList.Count > 0)
            {
               enumDcListValue = new CustomListDataContract<ItemPriorityDataContract>();  
               enumDcListValue.Items = new CustomList<ItemPriorityDataContract>();
               enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;

               foreach (ItemPriorityEnum enumValue in enumList)
               {
                   enumDcListValue.Items.Add(Transform(enumValue));
               }
            }

            return enumDcListValue;
        }

        #endregion   

        #endregion


         #region InterestTypeDataContract

         #region Transform

        /// <summary>
        /// Interest type has two members, Commercial and Informative, mapped by name. Any other
        /// contract value throws NotSupportedException.
        /// </summary>
        public static InterestTypeEnum Transform(InterestTypeDataContract enumDcValue)
        {
            switch(enumDcValue)
            {
                case InterestTypeDataContract.Commercial:
                    return InterestTypeEnum.Commercial;
                case InterestTypeDataContract.Informative:
                    return InterestTypeEnum.Informative;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// Null comes back as null. A present value goes through the same two-member mapping.
        /// </summary>
        public static InterestTypeEnum? Transform(InterestTypeDataContract? enumDcValue)
        {
            if (enumDcValue == null)
            {
                return null;  
            }  
            
            switch(enumDcValue.Value)
            {
                case InterestTypeDataContract.Commercial:
                    return InterestTypeEnum.Commercial;
                case InterestTypeDataContract.Informative:
                    return InterestTypeEnum.Informative;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        /// <summary>
        /// A null or empty contract list gives null. A non-empty list is converted element by
        /// element through the non-nullable overload, with HasMoreEntities copied.
        /// </summary>
        public static CustomList<InterestTypeEnum> Transform(CustomListDataContract<InterestTypeDataContract> enumDcListValue)
        {
            CustomList<InterestTypeEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
               enumList = new CustomList<InterestTypeEnum>();
               enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

               foreach (InterestTypeDataContract enumDcValue in enumDcListValue.Items)
               {
                  enumList.Add(Transform(enumDcValue));
               }
            }

            return enumList;
        }

        #endregion
 
        #region Transform

        /// <summary>
        /// Converts Commercial and Informative back to their contract members. Any other entity
        /// value throws NotSupportedException.
        /// </summary>
        public static InterestTypeDataContract Transform(InterestTypeEnum enumValue)
        {
            switch(enumValue)
            {
                case InterestTypeEnum.Commercial:
                    return InterestTypeDataContract.Commercial;
                case InterestTypeEnum.Informative:
                    return InterestTypeDataContract.Informative;
                    
                default:
                    throw new NotSupportedException();
            }  
        }

        #endregion   

        #endregion

    }
}
