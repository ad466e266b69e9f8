/*
 * Converts enum values between entity-side enums and the service-contract enums that mirror them,
 * using chains of equality tests that return the member with the same name on the other side. Each
 * enum and direction comes in up to three shapes: a plain value, a nullable value that maps null
 * to null, and a list form that builds a new list from the plain conversion and carries over the
 * HasMoreEntities paging flag. Role types and identity-error values are converted both ways, while
 * the workspace filtering methods take entity values and return contract values. No method casts
 * one enum to the other, so the numbers behind matching names need not agree. All methods are
 * static and keep no state, so they can be called in any order, and the compiler picks the
 * overload from the static type of the argument.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common {
    public partial class CommonServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase {
        /// <summary>
        /// Turns an optional entity filter value into the optional contract value with the same
        /// member name. A missing value stays missing. A present value is tested against seven
        /// named members in turn, and anything else, such as an integer cast to the enum that
        /// matches no name, raises NotSupportedException instead of passing through with its raw
        /// number.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum> enumValue) {
            // HasValue is checked first because reading Value on an empty nullable throws
            // InvalidOperationException. The empty case skips every test and goes straight to the
            // else branch at the end.
            if ((enumValue.HasValue == true)) {
                // The tests run in a fixed order. All matches on the first comparison, New on the
                // second, and WithReplies only after six failed comparisons, on the seventh. The
                // order only affects how many comparisons are made, not which member is returned.
                if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.All)) {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.All;
                }
                else {
                    // Each branch returns at once, so no later test runs after a match. If two
                    // entity members ever shared one number, the earlier test in this chain would
                    // decide the result.
                    if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.New)) {
                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.New;
                    }
                    else {
                        // Viewed, Invited and Active map only to the contract members with the
                        // same names. A contract enum that reorders or renumbers these members
                        // still gets the right value, because the match is by name in code and not
                        // by number.
                        if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.Viewed)) {
                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.Viewed;
                        }
                        else {
                            if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.Invited)) {
                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.Invited;
                            }
                            else {
                                // If a member is added to the entity enum and gets no branch like
                                // this one, that member falls through to the final throw. Every
                                // new filter value therefore needs its own test in this chain.
                                if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.Active)) {
                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.Active;
                                }
                                else {
                                    // NoReplies and WithReplies are separate members on both
                                    // sides. Each maps only to its own name, never to the other,
                                    // so a value is never widened or narrowed on the way through.
                                    if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.NoReplies)) {
                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.NoReplies;
                                    }
                                    else {
                                        // WithReplies is the last of the seven mapped members.
                                        // Example: an entity value of WithReplies fails the tests
                                        // for All, New, Viewed, Invited, Active and NoReplies,
                                        // then matches here and returns the contract WithReplies.
                                        if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.WithReplies)) {
                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.WithReplies;
                                        }
                                        else {
                                            // This is reached only when the value is present but
                                            // equals none of the seven tested members. The
                                            // exception does not name the value that failed, so
                                            // callers cannot tell from it which input was refused.
                                            throw new global::System.NotSupportedException();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else {
                // The default of a nullable type is null, so an absent input yields an absent
                // result rather than a default member such as All.
                return default(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract>);
            }
        }
        /// <summary>
        /// Converts an entity list of filter values into a contract list wrapper. Null or empty
        /// input gives null, not an empty wrapper, so callers must check the result for null.
        /// Otherwise every element is converted in order and the paging flag is copied across.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum> enumList) {
            // The result starts as null, so the null-or-empty path returns null without any
            // further code.
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract> enumDcCustomList = null;
            // The null test comes first and && short-circuits, so Count is never read on a null
            // list. Example: a list with zero items also returns null, exactly like a null list.
            if (((enumList != null) 
                        && (enumList.Count > 0))) {
                // A new wrapper is built rather than reusing anything from the input, so the
                // result shares no list with the entity side.
                enumDcCustomList = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract>();
                // The loop below calls Add on Items, so Items gets a fresh list before the first
                // element is converted.
                enumDcCustomList.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract>();
                // HasMoreEntities travels with the list so a caller paging through results can
                // still tell that more entries exist after the conversion. Without this line, the
                // wrapper would keep whatever value it starts with.
                enumDcCustomList.HasMoreEntities = enumList.HasMoreEntities;
                // Elements keep their order and duplicates stay duplicated, since each one is
                // converted and appended exactly once. If any element has no mapping, the
                // exception from the plain conversion leaves this method and no partial list is
                // returned.
                foreach (global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum entValue in enumList) {
                    // Each entity value goes through the plain single-value Transform for this
                    // enum. Example: the entity list [New, Active] with HasMoreEntities true
                    // becomes a wrapper whose Items are [New, Active] and whose HasMoreEntities is
                    // true.
                    enumDcCustomList.Items.Add(Transform(entValue));
                }
            }
            // Returns null for null or empty input. Otherwise it returns a wrapper with as many
            // items as the input had, in the same order.
            return enumDcCustomList;
        }
        /// <summary>
        /// Maps a contract role type to the entity role type.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract enumDcValue) {
            // Functional is tested first and Operational second. These two are the only role types
            // mapped, so a role value with any other number is refused. Example: Operational is
            // found on the second comparison.
            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Functional)) {
                return global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Functional;
            }
            else {
                // Mapping goes by matching member names, never by casting. The contract and entity
                // enums could give Operational different numbers without changing the result.
                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Operational)) {
                    return global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Operational;
                }
                else {
                    // Any contract value without a branch ends here. That includes values a client
                    // sends that this service's enum does not define.
                    throw new global::System.NotSupportedException();
                }
            }
        }
        /// <summary>
        /// This is the nullable form of the contract-to-entity role conversion. It repeats the two
        /// tests inline instead of calling the plain overload, so a new role member has to be added
        /// to both methods to keep them in agreement.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> enumDcValue) {
            // An empty input skips all tests and reaches the else branch, so null never throws.
            // Only a present value that is not mapped does.
            if ((enumDcValue.HasValue == true)) {
                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Functional)) {
                    return global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Functional;
                }
                else {
                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Operational)) {
                        return global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Operational;
                    }
                    else {
                        // This mirrors the refusal in the plain overload. A null input and an
                        // unknown input therefore behave differently: the first returns null, the
                        // second throws NotSupportedException.
                        throw new global::System.NotSupportedException();
                    }
                }
            }
            else {
                // Returns null, so a caller can pass an optional role straight through and get an
                // optional result without checking it first.
                return default(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum>);
            }
        }
        /// <summary>
        /// Converts a contract list to an entity list. Unlike the entity-to-contract list methods,
        /// the result is a bare CustomList with HasMoreEntities set on it directly, rather than a
        /// wrapper holding an Items list.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> enumDcListValue) {
            // Null stays the result when the input is null or empty.
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> enumEntityList = null;
            // The null check guards the Count read through short-circuiting. A wrapper whose Count
            // is zero returns null, just like a missing wrapper.
            if (((enumDcListValue != null) 
                        && (enumDcListValue.Count > 0))) {
                // A new list is built rather than reusing the input. The entity list therefore
                // owns its items, and later changes to the contract wrapper's Items do not reach
                // it.
                enumEntityList = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum>();
                // The paging flag is carried across layers so that a caller on the entity side can
                // still tell that more entries exist beyond this page.
                enumEntityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The loop walks the wrapper's Items in order, so the entity list keeps the
                // contract order, duplicates included.
                foreach (global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract enumDcValue in enumDcListValue.Items) {
                    // Each value goes through the plain contract-to-entity role conversion, and
                    // one unmapped value aborts the whole call. Example: Items [Operational,
                    // Functional, Operational] with HasMoreEntities false gives [Operational,
                    // Functional, Operational] with HasMoreEntities false.
                    enumEntityList.Add(Transform(enumDcValue));
                }
            }
            // Returns null for null or empty input. Otherwise it returns a list with one entity
            // value per contract item.
            return enumEntityList;
        }
        /// <summary>
        /// Converts entity role types to contract role types, the inverse of the contract-to-entity
        /// conversion. Functional maps to Functional and Operational to Operational, so converting
        /// one way and back returns the starting value for both members.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum enumValue) {
            // Functional is checked before Operational, the same order as the opposite direction.
            // Keeping the orders alike makes the two chains easy to compare when a member is
            // added.
            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Functional)) {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Functional;
            }
            else {
                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Operational)) {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Operational;
                }
                else {
                    // Any entity role value outside the two named members, for example an integer
                    // cast into the enum, is refused here rather than passed to the contract side
                    // as an undefined number.
                    throw new global::System.NotSupportedException();
                }
            }
        }
        /// <summary>
        /// This is the nullable entity-to-contract role conversion. It writes out the same two
        /// tests again, and null passes through as null.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> enumValue) {
            // This is checked before Value is touched, because reading Value on an empty nullable
            // throws.
            if ((enumValue.HasValue == true)) {
                if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Functional)) {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Functional;
                }
                else {
                    // This is the second and last mapped role. A present value that fails this
                    // test has no other branch left.
                    if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Operational)) {
                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Operational;
                    }
                    else {
                        // Reached for a present entity role that is neither Functional nor
                        // Operational.
                        throw new global::System.NotSupportedException();
                    }
                }
            }
            else {
                // Returns null for a null input, so the nullable overloads never turn a missing
                // role into a default member.
                return default(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract>);
            }
        }
        /// <summary>
        /// Converts an entity list to a contract wrapper for role types, shaped like the workspace
        /// filtering list method. Null or empty input gives null. Otherwise the result is a new
        /// wrapper with a fresh Items list and the copied paging flag.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> enumList) {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> enumDcCustomList = null;
            // Example: an entity list [Functional] with HasMoreEntities true passes this test,
            // since its Count is 1, and produces a wrapper whose Items are [Functional] and whose
            // HasMoreEntities is true.
            if (((enumList != null) 
                        && (enumList.Count > 0))) {
                enumDcCustomList = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract>();
                // Items must be a list before the loop adds to it. Both the wrapper and its list
                // are new, so the result shares no list with the input.
                enumDcCustomList.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract>();
                // The paging flag is copied from the entity list so a contract caller still sees
                // whether more role entries follow this page.
                enumDcCustomList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum entValue in enumList) {
                    // Uses the plain entity-to-contract role conversion, so the list form and the
                    // single-value form refuse exactly the same values.
                    enumDcCustomList.Items.Add(Transform(entValue));
                }
            }
            // Returns null for null or empty input, never an empty wrapper.
            return enumDcCustomList;
        }
        /// <summary>
        /// Maps a contract identity-error value to the entity value by member name.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract enumDcValue) {
            // Every member is tested one after another.
            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR0)) {
                // ERROR0 through ERROR20 are checked first, in the order of their numbered names,
                // followed by six named error values. Example: ERROR0 matches on the first
                // comparison and ERROR20 on the twenty-first.
                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR0;
            }
            else {
                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR1)) {
                    // A match returns at once, so a value found early never reaches the later
                    // tests or the final throw.
                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR1;
                }
                else {
                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR2)) {
                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR2;
                    }
                    else {
                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR3)) {
                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR3;
                        }
                        else {
                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR4)) {
                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR4;
                            }
                            else {
                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR5)) {
                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR5;
                                }
                                else {
                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR6)) {
                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR6;
                                    }
                                    else {
                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR7)) {
                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR7;
                                        }
                                        else {
                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR8)) {
                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR8;
                                            }
                                            else {
                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR9)) {
                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR9;
                                                }
                                                else {
                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR10)) {
                                                        // ERROR10 is the eleventh test, because counting
                                                        // starts at ERROR0. A value late in the chain costs
                                                        // more comparisons but gets the same kind of result.
                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR10;
                                                    }
                                                    else {
                                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR11)) {
                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR11;
                                                        }
                                                        else {
                                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR12)) {
                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR12;
                                                            }
                                                            else {
                                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR13)) {
                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR13;
                                                                }
                                                                else {
                                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR14)) {
                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR14;
                                                                    }
                                                                    else {
                                                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR15)) {
                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR15;
                                                                        }
                                                                        else {
                                                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR16)) {
                                                                                // The numbered members pair up name for name.
                                                                                // ERROR16 here becomes ERROR16 on the entity side,
                                                                                // whatever number either enum gives it.
                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR16;
                                                                            }
                                                                            else {
                                                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR17)) {
                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR17;
                                                                                }
                                                                                else {
                                                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR18)) {
                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR18;
                                                                                    }
                                                                                    else {
                                                                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR19)) {
                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR19;
                                                                                        }
                                                                                        else {
                                                                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR20)) {
                                                                                                // ERROR20 is the twenty-first comparison and the
                                                                                                // last numbered member. After it, the chain moves on
                                                                                                // to the six named error values.
                                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR20;
                                                                                            }
                                                                                            else {
                                                                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.GenericError)) {
                                                                                                    // GenericError sits in the same chain as the
                                                                                                    // specific errors and matches only itself. An
                                                                                                    // unknown value does not fall back to GenericError;
                                                                                                    // it throws below.
                                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.GenericError;
                                                                                                }
                                                                                                else {
                                                                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.TemplateMismatch)) {
                                                                                                        // TemplateMismatch is the twenty-third comparison.
                                                                                                        // The named errors are tested in a fixed order, but
                                                                                                        // each still maps only to its own name.
                                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.TemplateMismatch;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.FileEmpty)) {
                                                                                                            // FileEmpty and MaxSizeExceeded are distinct members
                                                                                                            // on both sides and never map to each other.
                                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.FileEmpty;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidCountryCode)) {
                                                                                                                // InvalidCountryCode is the twenty-fifth comparison
                                                                                                                // and has no branch that folds it into a more
                                                                                                                // general error.
                                                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidCountryCode;
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.MaxSizeExceeded)) {
                                                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.MaxSizeExceeded;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ApplicationProfileDoesNotExist)) {
                                                                                                                        // ApplicationProfileDoesNotExist is the last of the
                                                                                                                        // twenty-seven mapped members, so it is returned
                                                                                                                        // only after twenty-six failed comparisons.
                                                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ApplicationProfileDoesNotExist;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // A value matching none of the twenty-seven members
                                                                                                                        // ends here after twenty-seven comparisons. It is
                                                                                                                        // not mapped to GenericError.
                                                                                                                        throw new global::System.NotSupportedException();
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This is the nullable form of the contract-to-entity error conversion. It keeps its own
        /// copy of the twenty-seven tests rather than calling the plain overload. A member added to
        /// one chain but not the other would convert in one form and throw in the other.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> enumDcValue) {
            // An empty input skips the whole chain and returns null from the else branch. Value is
            // read only after this check succeeds.
            if ((enumDcValue.HasValue == true)) {
                // The tests run in the same order as the plain overload: the numbered errors
                // ERROR0 to ERROR20, then GenericError, TemplateMismatch, FileEmpty,
                // InvalidCountryCode, MaxSizeExceeded and ApplicationProfileDoesNotExist.
                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR0)) {
                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR0;
                }
                else {
                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR1)) {
                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR1;
                    }
                    else {
                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR2)) {
                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR2;
                        }
                        else {
                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR3)) {
                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR3;
                            }
                            else {
                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR4)) {
                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR4;
                                }
                                else {
                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR5)) {
                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR5;
                                    }
                                    else {
                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR6)) {
                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR6;
                                        }
                                        else {
                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR7)) {
                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR7;
                                            }
                                            else {
                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR8)) {
                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR8;
                                                }
                                                else {
                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR9)) {
                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR9;
                                                    }
                                                    else {
                                                        // Example: a present ERROR10 fails the ten tests for
                                                        // ERROR0 through ERROR9, matches here, and returns
                                                        // the entity ERROR10.
                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR10)) {
                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR10;
                                                        }
                                                        else {
                                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR11)) {
                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR11;
                                                            }
                                                            else {
                                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR12)) {
                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR12;
                                                                }
                                                                else {
                                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR13)) {
                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR13;
                                                                    }
                                                                    else {
                                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR14)) {
                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR14;
                                                                        }
                                                                        else {
                                                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR15)) {
                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR15;
                                                                            }
                                                                            else {
                                                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR16)) {
                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR16;
                                                                                }
                                                                                else {
                                                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR17)) {
                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR17;
                                                                                    }
                                                                                    else {
                                                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR18)) {
                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR18;
                                                                                        }
                                                                                        else {
                                                                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR19)) {
                                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR19;
                                                                                            }
                                                                                            else {
                                                                                                // ERROR20 closes the numbered part of this copy of
                                                                                                // the chain, in step with the plain overload.
                                                                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR20)) {
                                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR20;
                                                                                                }
                                                                                                else {
                                                                                                    // As in the plain overload, GenericError is only a
                                                                                                    // member of its own and does not catch unmatched
                                                                                                    // values.
                                                                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.GenericError)) {
                                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.GenericError;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.TemplateMismatch)) {
                                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.TemplateMismatch;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.FileEmpty)) {
                                                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.FileEmpty;
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidCountryCode)) {
                                                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidCountryCode;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.MaxSizeExceeded)) {
                                                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.MaxSizeExceeded;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // This is the twenty-seventh and last test. A
                                                                                                                        // present value that fails it reaches the throw.
                                                                                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ApplicationProfileDoesNotExist)) {
                                                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ApplicationProfileDoesNotExist;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            // A present but unknown error value throws, while a
                                                                                                                            // null one returns null. Callers that pass values a
                                                                                                                            // client sent must be ready for both outcomes.
                                                                                                                            throw new global::System.NotSupportedException();
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else {
                // The default of the nullable type is null, so an absent error stays absent on the
                // entity side.
                return default(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum>);
            }
        }
        /// <summary>
        /// Converts a contract error list to an entity error list, built the same way as the role
        /// list method. Null or empty input returns null. Otherwise the result is a new CustomList
        /// with the paging flag copied and each Items entry converted in order.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> enumDcListValue) {
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum> enumEntityList = null;
            // The null test comes first so that Count is never read on a missing wrapper. A Count
            // of zero also yields null.
            if (((enumDcListValue != null) 
                        && (enumDcListValue.Count > 0))) {
                // The result is a fresh list, so the entity side owns it and does not share it
                // with the contract wrapper.
                enumEntityList = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum>();
                // Copying HasMoreEntities keeps paging information intact when error lists cross
                // from contract to entity.
                enumEntityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Items are read in order, so error entries keep their sequence and repeated
                // errors stay repeated.
                foreach (global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract enumDcValue in enumDcListValue.Items) {
                    // Each entry uses the plain contract-to-entity error conversion. A single
                    // entry with no mapping makes the whole call throw, with no partial list
                    // returned. Example: Items [FileEmpty, ERROR3] become [FileEmpty, ERROR3].
                    enumEntityList.Add(Transform(enumDcValue));
                }
            }
            // Returns null for null or empty input. Otherwise it returns a list with one entity
            // error per contract item.
            return enumEntityList;
        }
        /// <summary>
        /// Converts entity errors to contract errors, the inverse of the contract-to-entity chain.
        /// It uses the same twenty-seven members in the same order, so any mapped value converted
        /// one way and back ends where it started.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum enumValue) {
            // Example: MaxSizeExceeded fails the twenty-one numbered tests and the tests for
            // GenericError, TemplateMismatch, FileEmpty and InvalidCountryCode, then matches on
            // the twenty-sixth comparison.
            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR0)) {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR0;
            }
            else {
                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR1)) {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR1;
                }
                else {
                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR2)) {
                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR2;
                    }
                    else {
                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR3)) {
                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR3;
                        }
                        else {
                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR4)) {
                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR4;
                            }
                            else {
                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR5)) {
                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR5;
                                }
                                else {
                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR6)) {
                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR6;
                                    }
                                    else {
                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR7)) {
                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR7;
                                        }
                                        else {
                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR8)) {
                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR8;
                                            }
                                            else {
                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR9)) {
                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR9;
                                                }
                                                else {
                                                    // ERROR10 is matched on the eleventh comparison here
                                                    // as well, because this chain keeps the same order
                                                    // as the opposite direction.
                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR10)) {
                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR10;
                                                    }
                                                    else {
                                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR11)) {
                                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR11;
                                                        }
                                                        else {
                                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR12)) {
                                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR12;
                                                            }
                                                            else {
                                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR13)) {
                                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR13;
                                                                }
                                                                else {
                                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR14)) {
                                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR14;
                                                                    }
                                                                    else {
                                                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR15)) {
                                                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR15;
                                                                        }
                                                                        else {
                                                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR16)) {
                                                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR16;
                                                                            }
                                                                            else {
                                                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR17)) {
                                                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR17;
                                                                                }
                                                                                else {
                                                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR18)) {
                                                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR18;
                                                                                    }
                                                                                    else {
                                                                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR19)) {
                                                                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR19;
                                                                                        }
                                                                                        else {
                                                                                            // ERROR20 is the last numbered member. Any entity
                                                                                            // value past this point must be one of the six named
                                                                                            // errors or it will throw.
                                                                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ERROR20)) {
                                                                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ERROR20;
                                                                                            }
                                                                                            else {
                                                                                                // GenericError maps only to the contract
                                                                                                // GenericError. Unknown entity errors are not sent
                                                                                                // to the contract side as GenericError.
                                                                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.GenericError)) {
                                                                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.GenericError;
                                                                                                }
                                                                                                else {
                                                                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.TemplateMismatch)) {
                                                                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.TemplateMismatch;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.FileEmpty)) {
                                                                                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.FileEmpty;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidCountryCode)) {
                                                                                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidCountryCode;
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.MaxSizeExceeded)) {
                                                                                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.MaxSizeExceeded;
                                                                                                                }
                                                                                                                else {
                                                                                                                    // This is the twenty-seventh comparison, the last
                                                                                                                    // mapped member in this direction too.
                                                                                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.ApplicationProfileDoesNotExist)) {
                                                                                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.ApplicationProfileDoesNotExist;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // An entity error value outside the twenty-seven
                                                                                                                        // names, such as a number cast into the enum, is
                                                                                                                        // refused with NotSupportedException rather than
                                                                                                                        // passed to the contract side.
                                                                                                                        throw new global::System.NotSupportedException();
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
