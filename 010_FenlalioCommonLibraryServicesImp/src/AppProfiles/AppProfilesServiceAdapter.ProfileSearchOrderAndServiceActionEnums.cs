/*
 * Converts values of three enumerations (user profile search order, dynamic page area name and
 * service action) between their entity types and their service data contract types, and also
 * converts entity lists of company platform resource search order into contract lists. Each
 * enumeration has a Transform overload for a single value, a nullable value and a list in each
 * direction, and the compiler picks the overload from the argument's static type. Each list
 * overload loops over its items and calls the single-value overload, so every element goes through
 * the same mapping. Values are matched member by member with == and never cast, so the paired
 * enums need not share underlying numbers, and a value no branch matches raises
 * NotSupportedException.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using ApplicationProfilesEntities = Fenlalio.CommonLibrary.Entities.AppProfiles;
using ApplicationProfilesServices = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// transforms the EA DC value to service DC value
        /// </summary>
        /// <param name="enumList"></param>
        /// <returns></returns>
        public static CustomListDataContract<ApplicationProfilesServices.CompanyPlatformResourceSearchOrderParamDataContract> Transform(CustomList<ApplicationProfilesEntities.CompanyPlatformResourceSearchOrderParamEnum> enumList)
        {
            // The result stays null unless the input has at least one item, so a null list and an
            // empty list both come back as null rather than as an empty contract.
            CustomListDataContract<ApplicationProfilesServices.CompanyPlatformResourceSearchOrderParamDataContract> result = null;
            // The && short-circuits, so Count is never read when the list is null.
            if (enumList != null && enumList.Count > 0)
            {
                // A fresh contract object is built for each call; the source list is only read,
                // never returned or modified.
                result = new CustomListDataContract<ApplicationProfilesServices.CompanyPlatformResourceSearchOrderParamDataContract>();
                // Items is assigned here before the loop, because the loop adds to result.Items
                // directly.
                result.Items = new CustomList<ApplicationProfilesServices.CompanyPlatformResourceSearchOrderParamDataContract>();
                // The more-entities flag is copied over, so a source list of two items with
                // HasMoreEntities true becomes a contract whose Items holds two values and whose
                // HasMoreEntities is true. An empty source list returns null at the end, so its
                // flag is not carried anywhere.
                result.HasMoreEntities = enumList.HasMoreEntities;
                // Items are visited in enumeration order and appended, so the contract keeps the
                // source order.
                foreach (ApplicationProfilesEntities.CompanyPlatformResourceSearchOrderParamEnum enumValue in enumList)
                {
                    // enumValue has a non-nullable static type, so this binds to the single-value
                    // entity-to-contract overload for this search order enum. If that overload
                    // throws, the exception leaves this method and the partly filled result is
                    // dropped.
                    result.Items.Add(Transform(enumValue));
                }
            }

            // This is either null or a contract holding one converted value for each source item.
            return result;
        }
        public static ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum Transform(ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract enumDcValue)
        {
             // Each branch tests one named contract member and returns the entity member with the
             // same name, so adding a member to either enum needs a matching branch here and in
             // the reverse overload.
             if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.DescriptionASC)
             {
                 // The DescriptionASC contract member becomes its same-named entity member,
                 // whatever number either enum assigns to it.
                 return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.DescriptionASC;
             }
             else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.DescriptionDESC)
             {
                 // Same name-for-name rule: the contract member DescriptionDESC becomes the entity
                 // member DescriptionDESC.
                 return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.DescriptionDESC;
             }
             else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameASC)
             {
                 return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.MainApplicationProfileNameASC;
             }
             else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC)
             {
                 // The ASC and DESC pairs for each sort field are tested separately, so a missing
                 // branch for one direction would send only that direction to the exception.
                 return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.MainApplicationProfileNameDESC;
             }
             else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.VersionDateASC)
             {
                 return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.VersionDateASC;
             }
             else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.VersionDateDESC)
             {
                 // VersionDateDESC is the last of the six named members tested before the
                 // fallback.
                 return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.VersionDateDESC;
             }
             else
             {
                 // This is reached for any value outside the six named members, for example an
                 // integer cast to the contract enum that matches none of them. Callers must pass
                 // named members or handle NotSupportedException.
                 throw new NotSupportedException();
             }
        }
        /// <summary>
        /// This nullable overload exists so that an optional sort parameter can pass through
        /// without the caller unwrapping it first.
        /// </summary>
        public static ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum? Transform(ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract? enumDcValue)
        {
            // Only a null input skips the mapping; a non-null value goes through the same six
            // comparisons as the non-nullable overload.
            if (enumDcValue != null)
            {
                // Comparing a nullable value with an enum constant uses C#'s lifted ==, which
                // after the null check above compares the wrapped value.
                if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.DescriptionASC)
                {
                    return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.DescriptionASC;
                }
                else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.DescriptionDESC)
                {
                    return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.DescriptionDESC;
                }
                else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameASC)
                {
                    return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.MainApplicationProfileNameASC;
                }
                else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC)
                {
                    return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.MainApplicationProfileNameDESC;
                }
                else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.VersionDateASC)
                {
                    return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.VersionDateASC;
                }
                else if (enumDcValue == ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.VersionDateDESC)
                {
                    return ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.VersionDateDESC;
                }
                else
                {
                    // A non-null value that matches no member throws just as the non-nullable
                    // overload does, so null is the only input that is not checked.
                    throw new NotSupportedException();
                }

            }

            // A null input gives a null result, so absence of a sort order is kept instead of
            // being replaced by a default member.
            return null;
        }

        /// <summary>
        /// This converts a contract list back to an entity list and keeps the same null and empty
        /// rules as the entity-to-contract list overloads.
        /// </summary>
        public static CustomList<ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum> Transform(CustomListDataContract<ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum> result = null;
            // A null contract or one whose Count is zero yields null instead of an empty entity
            // list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // Here the result is the entity list itself, with no wrapper, so values are added
                // straight to it.
                result = new CustomList<ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum>();
                // The paging flag moves from the contract wrapper onto the entity list, which
                // mirrors the reverse list overload.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The loop reads the wrapper's Items collection, so Items must be non-null
                // whenever Count is above zero.
                foreach (ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract enumValue in enumDcListValue.Items)
                {
                    // This binds to the non-nullable contract-to-entity overload, so one unmapped
                    // value aborts the whole conversion with NotSupportedException.
                    result.Add(Transform(enumValue));
                } 
            }

            // The list returned has as many items as the contract's Items, in the same order.
            return result;
        }

        /// <summary>
        /// This is the reverse of the contract-to-entity overload, and each entity member returns
        /// the contract member of the same name.
        /// </summary>
        public static ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract Transform(ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum enumValue)
        {
            // The branch order matches the reverse overload, which makes it easier to check that
            // both directions cover the same six members.
            if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.DescriptionASC)
            {
                return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.DescriptionASC;
            }
            else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.DescriptionDESC)
            {
                return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.DescriptionDESC;
            }
            else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.MainApplicationProfileNameASC)
            {
                return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameASC;
            }
            else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.MainApplicationProfileNameDESC)
            {
                return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC;
            }
            else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.VersionDateASC)
            {
                return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.VersionDateASC;
            }
            else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.VersionDateDESC)
            {
                return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.VersionDateDESC;
            }
            else
            {
                // An entity value with no named counterpart fails here instead of being sent out
                // as an unknown contract value.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable entity-to-contract overload, used when the search order is optional.
        /// </summary>
        public static ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract? Transform(ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum? enumValue)
        {
            // Null passes straight through to the final return without any comparison.
            if (enumValue != null)
            {
                // After the null check, each comparison tests the wrapped value through lifted ==.
                if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.DescriptionASC)
                {
                    return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.DescriptionASC;
                }
                else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.DescriptionDESC)
                {
                    return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.DescriptionDESC;
                }
                else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.MainApplicationProfileNameASC)
                {
                    return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameASC;
                }
                else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.MainApplicationProfileNameDESC)
                {
                    return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC;
                }
                else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.VersionDateASC)
                {
                    return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.VersionDateASC;
                }
                else if (enumValue == ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum.VersionDateDESC)
                {
                    return ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract.VersionDateDESC;
                }
                else
                {
                    // A non-null value that is not a named member still throws, so null is the
                    // only value this overload lets pass without mapping.
                    throw new NotSupportedException();
                }
            }

            // null in, null out.
            return null;
        }

        /// <summary>
        /// transforms the EA DC value to service DC value
        /// </summary>
        /// <param name="enumList"></param>
        /// <returns></returns>
        public static CustomListDataContract<ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract> Transform(CustomList<ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum> enumList)
        {
            // The same list pattern as the company platform resource overload, applied to user
            // profile search order values.
            CustomListDataContract<ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract> result = null;
            // A null or empty entity list gives null, not a contract with zero Items.
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract>();
                // The contract's Items list must be created before the loop appends to it.
                result.Items = new CustomList<ApplicationProfilesServices.ApplicationUserProfileSearchOrderParamDataContract>();
                // For example, one item with HasMoreEntities false gives a contract holding one
                // value and HasMoreEntities false.
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ApplicationProfilesEntities.ApplicationUserProfileSearchOrderParamEnum enumValue in enumList)
                {
                    // Each element goes through the non-nullable entity-to-contract overload
                    // above, in source order.
                    result.Items.Add(Transform(enumValue));
                }
            }

            // The caller must handle a null result for empty input.
            return result;
        }
        /// <summary>
        /// The page area enum has three named members, and each maps to the member of the same name
        /// on the other side.
        /// </summary>
        public static ApplicationProfilesEntities.DynamicPageAreaNameEnum Transform(ApplicationProfilesServices.DynamicPageAreaNameDataContract enumDcValue)
        {
             // The checks run left, right, then top; each member is distinct, so this order does
             // not change the result.
             if (enumDcValue == ApplicationProfilesServices.DynamicPageAreaNameDataContract.LeftContainer)
             {
                 return ApplicationProfilesEntities.DynamicPageAreaNameEnum.LeftContainer;
             }
             else if (enumDcValue == ApplicationProfilesServices.DynamicPageAreaNameDataContract.RightContainer)
             {
                 return ApplicationProfilesEntities.DynamicPageAreaNameEnum.RightContainer;
             }
             else if (enumDcValue == ApplicationProfilesServices.DynamicPageAreaNameDataContract.TopContainer)
             {
                 return ApplicationProfilesEntities.DynamicPageAreaNameEnum.TopContainer;
             }
             else
             {
                 // Any page area value other than the three named members raises
                 // NotSupportedException.
                 throw new NotSupportedException();
             }
        }
        /// <summary>
        /// This nullable overload lets an absent page area stay absent.
        /// </summary>
        public static ApplicationProfilesEntities.DynamicPageAreaNameEnum? Transform(ApplicationProfilesServices.DynamicPageAreaNameDataContract? enumDcValue)
        {
            // A null value skips every comparison and leads to the null return below.
            if (enumDcValue != null)
            {
                // The lifted == compares the wrapped value against each of the three members.
                if (enumDcValue == ApplicationProfilesServices.DynamicPageAreaNameDataContract.LeftContainer)
                {
                    return ApplicationProfilesEntities.DynamicPageAreaNameEnum.LeftContainer;
                }
                else if (enumDcValue == ApplicationProfilesServices.DynamicPageAreaNameDataContract.RightContainer)
                {
                    return ApplicationProfilesEntities.DynamicPageAreaNameEnum.RightContainer;
                }
                else if (enumDcValue == ApplicationProfilesServices.DynamicPageAreaNameDataContract.TopContainer)
                {
                    return ApplicationProfilesEntities.DynamicPageAreaNameEnum.TopContainer;
                }
                else
                {
                    // A non-null but unnamed value throws instead of being turned into null.
                    throw new NotSupportedException();
                }

            }

            // The caller gets null back when no page area was given.
            return null;
        }

        /// <summary>
        /// This contract-to-entity list overload for page areas copies the paging flag and maps
        /// each item by name.
        /// </summary>
        public static CustomList<ApplicationProfilesEntities.DynamicPageAreaNameEnum> Transform(CustomListDataContract<ApplicationProfilesServices.DynamicPageAreaNameDataContract> enumDcListValue)
        {
            CustomList<ApplicationProfilesEntities.DynamicPageAreaNameEnum> result = null;
            // With no items, the result is null and the contract's HasMoreEntities is not copied
            // anywhere.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<ApplicationProfilesEntities.DynamicPageAreaNameEnum>();
                // The more-entities state is kept on the entity list.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ApplicationProfilesServices.DynamicPageAreaNameDataContract enumValue in enumDcListValue.Items)
                {
                    // This calls the non-nullable contract-to-entity page area overload for each
                    // item.
                    result.Add(Transform(enumValue));
                } 
            }

            // The entity list returned keeps the contract's item order.
            return result;
        }

        /// <summary>
        /// This is the inverse of the contract-to-entity page area mapping and covers the same
        /// three members.
        /// </summary>
        public static ApplicationProfilesServices.DynamicPageAreaNameDataContract Transform(ApplicationProfilesEntities.DynamicPageAreaNameEnum enumValue)
        {
            // Each comparison pairs an entity member with the contract member of the same name.
            if (enumValue == ApplicationProfilesEntities.DynamicPageAreaNameEnum.LeftContainer)
            {
                return ApplicationProfilesServices.DynamicPageAreaNameDataContract.LeftContainer;
            }
            else if (enumValue == ApplicationProfilesEntities.DynamicPageAreaNameEnum.RightContainer)
            {
                return ApplicationProfilesServices.DynamicPageAreaNameDataContract.RightContainer;
            }
            else if (enumValue == ApplicationProfilesEntities.DynamicPageAreaNameEnum.TopContainer)
            {
                return ApplicationProfilesServices.DynamicPageAreaNameDataContract.TopContainer;
            }
            else
            {
                // Unnamed entity values cannot be sent as page areas and raise
                // NotSupportedException.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable entity-to-contract page area overload.
        /// </summary>
        public static ApplicationProfilesServices.DynamicPageAreaNameDataContract? Transform(ApplicationProfilesEntities.DynamicPageAreaNameEnum? enumValue)
        {
            // Only a non-null value is mapped; null goes straight to the final return.
            if (enumValue != null)
            {
                // After the null check, the lifted comparisons test the wrapped value.
                if (enumValue == ApplicationProfilesEntities.DynamicPageAreaNameEnum.LeftContainer)
                {
                    return ApplicationProfilesServices.DynamicPageAreaNameDataContract.LeftContainer;
                }
                else if (enumValue == ApplicationProfilesEntities.DynamicPageAreaNameEnum.RightContainer)
                {
                    return ApplicationProfilesServices.DynamicPageAreaNameDataContract.RightContainer;
                }
                else if (enumValue == ApplicationProfilesEntities.DynamicPageAreaNameEnum.TopContainer)
                {
                    return ApplicationProfilesServices.DynamicPageAreaNameDataContract.TopContainer;
                }
                else
                {
                    // A non-null value outside the three members throws.
                    throw new NotSupportedException();
                }
            }

            // No page area in gives no page area out.
            return null;
        }

        /// <summary>
        /// transforms the EA DC value to service DC value
        /// </summary>
        /// <param name="enumList"></param>
        /// <returns></returns>
        public static CustomListDataContract<ApplicationProfilesServices.DynamicPageAreaNameDataContract> Transform(CustomList<ApplicationProfilesEntities.DynamicPageAreaNameEnum> enumList)
        {
            // The entity list of page areas becomes a new contract object; a null or empty list
            // gives null.
            CustomListDataContract<ApplicationProfilesServices.DynamicPageAreaNameDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<ApplicationProfilesServices.DynamicPageAreaNameDataContract>();
                // Items is created explicitly, because the new contract object is filled through
                // Items.
                result.Items = new CustomList<ApplicationProfilesServices.DynamicPageAreaNameDataContract>();
                // The more-entities flag is copied across unchanged.
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ApplicationProfilesEntities.DynamicPageAreaNameEnum enumValue in enumList)
                {
                    // Each value is mapped by name through the single-value overload, keeping
                    // order.
                    result.Items.Add(Transform(enumValue));
                }
            }

            // The caller receives either null or a filled contract.
            return result;
        }
        /// <summary>
        /// The service action enum has five named members, mapped name for name in both directions.
        /// </summary>
        public static ApplicationProfilesEntities.ServiceActionEnum Transform(ApplicationProfilesServices.ServiceActionDataContract enumDcValue)
        {
             // Provision is tested first; the five members are distinct, so the branch order does
             // not change any result.
             if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.Provision)
             {
                 return ApplicationProfilesEntities.ServiceActionEnum.Provision;
             }
             else if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.Suspend)
             {
                 return ApplicationProfilesEntities.ServiceActionEnum.Suspend;
             }
             else if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.Unsuspend)
             {
                 return ApplicationProfilesEntities.ServiceActionEnum.Unsuspend;
             }
             else if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.Cancel)
             {
                 // Cancel and CreditAgentCancel are separate members with separate branches, so
                 // each keeps its own identity across the mapping.
                 return ApplicationProfilesEntities.ServiceActionEnum.Cancel;
             }
             else if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.CreditAgentCancel)
             {
                 return ApplicationProfilesEntities.ServiceActionEnum.CreditAgentCancel;
             }
             else
             {
                 // A contract value outside the five named actions raises NotSupportedException,
                 // so an unknown action is rejected instead of being mapped to another action.
                 throw new NotSupportedException();
             }
        }
        /// <summary>
        /// This nullable overload lets an optional service action pass through as null.
        /// </summary>
        public static ApplicationProfilesEntities.ServiceActionEnum? Transform(ApplicationProfilesServices.ServiceActionDataContract? enumDcValue)
        {
            // Null skips the mapping and reaches the null return.
            if (enumDcValue != null)
            {
                // The lifted == compares the wrapped action against each of the five members.
                if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.Provision)
                {
                    return ApplicationProfilesEntities.ServiceActionEnum.Provision;
                }
                else if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.Suspend)
                {
                    return ApplicationProfilesEntities.ServiceActionEnum.Suspend;
                }
                else if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.Unsuspend)
                {
                    return ApplicationProfilesEntities.ServiceActionEnum.Unsuspend;
                }
                else if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.Cancel)
                {
                    return ApplicationProfilesEntities.ServiceActionEnum.Cancel;
                }
                else if (enumDcValue == ApplicationProfilesServices.ServiceActionDataContract.CreditAgentCancel)
                {
                    return ApplicationProfilesEntities.ServiceActionEnum.CreditAgentCancel;
                }
                else
                {
                    // A non-null action that is not a named member throws, just as in the
                    // non-nullable overload.
                    throw new NotSupportedException();
                }

            }

            // An absent action stays absent.
            return null;
        }

        /// <summary>
        /// This contract-to-entity list overload for service actions follows the same rules as the
        /// other enums' list overloads.
        /// </summary>
        public static CustomList<ApplicationProfilesEntities.ServiceActionEnum> Transform(CustomListDataContract<ApplicationProfilesServices.ServiceActionDataContract> enumDcListValue)
        {
            CustomList<ApplicationProfilesEntities.ServiceActionEnum> result = null;
            // A null wrapper or a zero Count yields null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<ApplicationProfilesEntities.ServiceActionEnum>();
                // The paging flag is kept on the resulting entity list.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ApplicationProfilesServices.ServiceActionDataContract enumValue in enumDcListValue.Items)
                {
                    // Each contract action goes through the non-nullable overload, and one
                    // unmapped value throws out of the whole call.
                    result.Add(Transform(enumValue));
                } 
            }

            // The items come back in the contract's order.
            return result;
        }

        /// <summary>
        /// This is the inverse of the contract-to-entity service action mapping and covers all five
        /// named members.
        /// </summary>
        public static ApplicationProfilesServices.ServiceActionDataContract Transform(ApplicationProfilesEntities.ServiceActionEnum enumValue)
        {
            // Each entity action becomes the contract action with the same name.
            if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.Provision)
            {
                return ApplicationProfilesServices.ServiceActionDataContract.Provision;
            }
            else if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.Suspend)
            {
                return ApplicationProfilesServices.ServiceActionDataContract.Suspend;
            }
            else if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.Unsuspend)
            {
                return ApplicationProfilesServices.ServiceActionDataContract.Unsuspend;
            }
            else if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.Cancel)
            {
                return ApplicationProfilesServices.ServiceActionDataContract.Cancel;
            }
            else if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.CreditAgentCancel)
            {
                return ApplicationProfilesServices.ServiceActionDataContract.CreditAgentCancel;
            }
            else
            {
                // An entity action with no named counterpart is rejected with
                // NotSupportedException instead of being sent out.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable entity-to-contract service action overload.
        /// </summary>
        public static ApplicationProfilesServices.ServiceActionDataContract? Transform(ApplicationProfilesEntities.ServiceActionEnum? enumValue)
        {
            // Null skips all comparisons.
            if (enumValue != null)
            {
                // The wrapped value is compared with lifted == against each of the five actions.
                if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.Provision)
                {
                    return ApplicationProfilesServices.ServiceActionDataContract.Provision;
                }
                else if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.Suspend)
                {
                    return ApplicationProfilesServices.ServiceActionDataContract.Suspend;
                }
                else if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.Unsuspend)
                {
                    return ApplicationProfilesServices.ServiceActionDataContract.Unsuspend;
                }
                else if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.Cancel)
                {
                    return ApplicationProfilesServices.ServiceActionDataContract.Cancel;
                }
                else if (enumValue == ApplicationProfilesEntities.ServiceActionEnum.CreditAgentCancel)
                {
                    return ApplicationProfilesServices.ServiceActionDataContract.CreditAgentCancel;
                }
                else
                {
                    // A non-null unnamed action throws.
                    throw new NotSupportedException();
                }
            }

            // null in, null out.
            return null;
        }

        /// <summary>
        /// transforms the EA DC value to service DC value
        /// </summary>
        /// <param name="enumList"></param>
        /// <returns></returns>
        public static CustomListDataContract<ApplicationProfilesServices.ServiceActionDataContract> Transform(CustomList<ApplicationProfilesEntities.ServiceActionEnum> enumList)
        {
            // The entity list of service actions becomes a new contract object, or null when the
            // list is null or empty.
            CustomListDataContract<ApplicationProfilesServices.ServiceActionDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<ApplicationProfilesServices.ServiceActionDataContract>();
                // Items must exist before the loop below appends to it.
                result.Items = new CustomList<ApplicationProfilesServices.ServiceActionDataContract>();
                // The contract reports the same more-entities state as the source list.
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ApplicationProfilesEntities.ServiceActionEnum enumValue in enumList)
                {
                    // Each action is converted through the single-value entity-to-contract
                    // overload, in source order.
                    result.Items.Add(Transform(enumValue));
                }
            }

            // The result is null for empty input, so callers must check for it before reading
            // Items.
            return result;
        }
    }
}
