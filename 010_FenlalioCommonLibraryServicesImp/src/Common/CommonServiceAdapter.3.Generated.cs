namespace Fenlalio.CommonLibrary.Services.Implementation.Common {
    public partial class CommonServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase {
        /// <summary>
        /// Maps an optional entity filtering value to its contract value member by member. The
        /// match is by member name, not by underlying number, so the two enums can number their
        /// members differently without breaking the mapping.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum> enumValue) {
            // A missing value passes through as null and never throws. Only a present value that
            // matches no branch is rejected.
            if ((enumValue.HasValue == true)) {
                // Branches are tried in order and the first match wins. If two members of the
                // source enum ever share one underlying number, the earlier branch decides the
                // result.
                if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.Pending)) {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.Pending;
                }
                else {
                    if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.InProgress)) {
                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.InProgress;
                    }
                    else {
                        if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.Submitted)) {
                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.Submitted;
                        }
                        else {
                            if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.Won)) {
                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.Won;
                            }
                            else {
                                if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.Lost)) {
                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.Lost;
                                }
                                else {
                                    if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.Declined)) {
                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.Declined;
                                    }
                                    else {
                                        if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum.NoBidding)) {
                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract.NoBidding;
                                        }
                                        else {
                                            // This is reached by any value without a counterpart,
                                            // including an integer cast to the enum that names no
                                            // member, such as a stored 99. Adding a member to
                                            // either enum needs a branch here, or that value will
                                            // throw at run time.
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
                // Returns an empty nullable, so "no filter" stays distinct from any real status.
                return default(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract>);
            }
        }
        /// <summary>
        /// Converts a page of entity filtering values into a contract list. Item order and
        /// duplicates are kept exactly as in the input.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum> enumList) {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract> enumDcCustomList = null;
            // Null and empty inputs both give null rather than an empty list. Callers must treat a
            // null result as "no items", and an empty page does not carry HasMoreEntities across.
            if (((enumList != null) 
                        && (enumList.Count > 0))) {
                enumDcCustomList = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract>();
                enumDcCustomList.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract>();
                // The paging flag is copied as is. A page of three items with HasMoreEntities set
                // still reports more entities after conversion, because this adapter never counts
                // or trims items.
                enumDcCustomList.HasMoreEntities = enumList.HasMoreEntities;
                // Each item goes through the single-value Transform, so one unmapped value
                // anywhere in the page throws NotSupportedException. The half-built list is never
                // returned, so the caller gets no partial page.
                foreach (global::Fenlalio.CommonLibrary.Entities.Common.OpportunityDossierWorkspaceFilteringEnum entValue in enumList) {
                    enumDcCustomList.Items.Add(Transform(entValue));
                }
            }
            return enumDcCustomList;
        }
        /// <summary>
        /// Maps a contract role type to the entity role type. Unknown is a real member that maps to
        /// Unknown; it is not read as a missing value.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract enumDcValue) {
            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Unknown)) {
                return global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Unknown;
            }
            else {
                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Administrative)) {
                    return global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Administrative;
                }
                else {
                    // Any contract value besides Unknown and Administrative ends here. That
                    // includes values a client sends that this service's enum does not define.
                    throw new global::System.NotSupportedException();
                }
            }
        }
        /// <summary>
        /// Works like the non-nullable contract-to-entity role mapping, except that a missing value
        /// returns null instead of being checked against the members.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> enumDcValue) {
            if ((enumDcValue.HasValue == true)) {
                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Unknown)) {
                    return global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Unknown;
                }
                else {
                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Administrative)) {
                        return global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Administrative;
                    }
                    else {
                        // A present but unmapped value throws even though the parameter is
                        // nullable. Nullability only covers absence.
                        throw new global::System.NotSupportedException();
                    }
                }
            }
            else {
                return default(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum>);
            }
        }
        /// <summary>
        /// Converts a contract page of role types into an entity list. The emptiness test reads the
        /// contract's Count, while the loop walks its Items.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> enumDcListValue) {
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> enumEntityList = null;
            if (((enumDcListValue != null) 
                        && (enumDcListValue.Count > 0))) {
                enumEntityList = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum>();
                // The flag is set before any item is added, but the list only reaches the caller
                // if every item converts.
                enumEntityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract enumDcValue in enumDcListValue.Items) {
                    // Each element is converted on its own, so a single unsupported role type
                    // stops the whole list.
                    enumEntityList.Add(Transform(enumDcValue));
                }
            }
            // Null when the input was null or had no items.
            return enumEntityList;
        }
        /// <summary>
        /// This is the reverse of the contract-to-entity role mapping. Both directions must list
        /// the same members, or a value could convert one way and throw on the way back.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum enumValue) {
            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Unknown)) {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Unknown;
            }
            else {
                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Administrative)) {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Administrative;
                }
                else {
                    // An entity role type with no contract counterpart cannot be sent out and is
                    // rejected here rather than passed through as a raw number.
                    throw new global::System.NotSupportedException();
                }
            }
        }
        /// <summary>
        /// Optional form of the entity-to-contract role mapping. Null in gives null out.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> enumValue) {
            if ((enumValue.HasValue == true)) {
                if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Unknown)) {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Unknown;
                }
                else {
                    if ((enumValue.Value == global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum.Administrative)) {
                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract.Administrative;
                    }
                    else {
                        throw new global::System.NotSupportedException();
                    }
                }
            }
            else {
                return default(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract>);
            }
        }
        /// <summary>
        /// Converts an entity page of role types into a contract list. Null or empty input gives
        /// null, and the paging flag is copied across.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> Transform(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum> enumList) {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract> enumDcCustomList = null;
            if (((enumList != null) 
                        && (enumList.Count > 0))) {
                enumDcCustomList = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract>();
                enumDcCustomList.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.RoleTypeDataContract>();
                enumDcCustomList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Entities.Common.RoleTypeEnum entValue in enumList) {
                    // Uses the single-value mapping, so an unsupported role type aborts the whole
                    // conversion.
                    enumDcCustomList.Items.Add(Transform(entValue));
                }
            }
            return enumDcCustomList;
        }
        /// <summary>
        /// Maps a contract identity-error value to the entity value by member name. None maps to
        /// None, so "no error" is a value that round-trips, not an absence.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract enumDcValue) {
            // Every member is tested one after another. A value near the end, such as
            // Unauthorized, is compared about twenty-five times before it matches or fails, and
            // each new member adds one more comparison.
            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.None)) {
                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.None;
            }
            else {
                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.AttributeRequired)) {
                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.AttributeRequired;
                }
                else {
                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidLength)) {
                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidLength;
                    }
                    else {
                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidFormat)) {
                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidFormat;
                        }
                        else {
                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameAlreadyInUse)) {
                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameAlreadyInUse;
                            }
                            else {
                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameInvalidCharactersUsed)) {
                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameInvalidCharactersUsed;
                                }
                                else {
                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameExceedsMaximumCharacters)) {
                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameExceedsMaximumCharacters;
                                    }
                                    else {
                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidEmailFormat)) {
                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidEmailFormat;
                                        }
                                        else {
                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPasswordFormat)) {
                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPasswordFormat;
                                            }
                                            else {
                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.PasswordLengthError)) {
                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.PasswordLengthError;
                                                }
                                                else {
                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.CurrentPasswordRequired)) {
                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.CurrentPasswordRequired;
                                                    }
                                                    else {
                                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.PasswordMismatch)) {
                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.PasswordMismatch;
                                                        }
                                                        else {
                                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPassword)) {
                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPassword;
                                                            }
                                                            else {
                                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidDataType)) {
                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidDataType;
                                                                }
                                                                else {
                                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Invalid)) {
                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Invalid;
                                                                    }
                                                                    else {
                                                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.NameInUse)) {
                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.NameInUse;
                                                                        }
                                                                        else {
                                                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Deleted)) {
                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Deleted;
                                                                            }
                                                                            else {
                                                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidActivationCode)) {
                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidActivationCode;
                                                                                }
                                                                                else {
                                                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPasswordResetCode)) {
                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPasswordResetCode;
                                                                                    }
                                                                                    else {
                                                                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.NotFound)) {
                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.NotFound;
                                                                                        }
                                                                                        else {
                                                                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Disabled)) {
                                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Disabled;
                                                                                            }
                                                                                            else {
                                                                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidStatus)) {
                                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidStatus;
                                                                                                }
                                                                                                else {
                                                                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.DuplicateEntry)) {
                                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.DuplicateEntry;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Expired)) {
                                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Expired;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Locked)) {
                                                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Locked;
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidValue)) {
                                                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidValue;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((enumDcValue == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Unauthorized)) {
                                                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Unauthorized;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // A value outside the listed members, for example
                                                                                                                        // one added to the contract but not to this chain,
                                                                                                                        // throws instead of being silently mapped to None.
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
        /// Optional form of the contract-to-entity identity-error mapping. Null stays null, and
        /// present values follow the same member list as the non-nullable overload.
        /// </summary>
        public static global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum> Transform(global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> enumDcValue) {
            // The member list below must stay identical to the non-nullable overload's. They are
            // kept separately, so an edit made to only one would make the two overloads disagree.
            if ((enumDcValue.HasValue == true)) {
                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.None)) {
                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.None;
                }
                else {
                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.AttributeRequired)) {
                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.AttributeRequired;
                    }
                    else {
                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidLength)) {
                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidLength;
                        }
                        else {
                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidFormat)) {
                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidFormat;
                            }
                            else {
                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameAlreadyInUse)) {
                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameAlreadyInUse;
                                }
                                else {
                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameInvalidCharactersUsed)) {
                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameInvalidCharactersUsed;
                                    }
                                    else {
                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameExceedsMaximumCharacters)) {
                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameExceedsMaximumCharacters;
                                        }
                                        else {
                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidEmailFormat)) {
                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidEmailFormat;
                                            }
                                            else {
                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPasswordFormat)) {
                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPasswordFormat;
                                                }
                                                else {
                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.PasswordLengthError)) {
                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.PasswordLengthError;
                                                    }
                                                    else {
                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.CurrentPasswordRequired)) {
                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.CurrentPasswordRequired;
                                                        }
                                                        else {
                                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.PasswordMismatch)) {
                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.PasswordMismatch;
                                                            }
                                                            else {
                                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPassword)) {
                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPassword;
                                                                }
                                                                else {
                                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidDataType)) {
                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidDataType;
                                                                    }
                                                                    else {
                                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Invalid)) {
                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Invalid;
                                                                        }
                                                                        else {
                                                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.NameInUse)) {
                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.NameInUse;
                                                                            }
                                                                            else {
                                                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Deleted)) {
                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Deleted;
                                                                                }
                                                                                else {
                                                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidActivationCode)) {
                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidActivationCode;
                                                                                    }
                                                                                    else {
                                                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPasswordResetCode)) {
                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPasswordResetCode;
                                                                                        }
                                                                                        else {
                                                                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.NotFound)) {
                                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.NotFound;
                                                                                            }
                                                                                            else {
                                                                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Disabled)) {
                                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Disabled;
                                                                                                }
                                                                                                else {
                                                                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidStatus)) {
                                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidStatus;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.DuplicateEntry)) {
                                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.DuplicateEntry;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Expired)) {
                                                                                                                return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Expired;
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Locked)) {
                                                                                                                    return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Locked;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidValue)) {
                                                                                                                        return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidValue;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((enumDcValue.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Unauthorized)) {
                                                                                                                            return global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Unauthorized;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            // Present values with no entity counterpart are
                                                                                                                            // rejected even though the parameter is nullable.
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
                // Absence of an error code is kept as null, which is distinct from None.
                return default(global::System.Nullable<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum>);
            }
        }
        /// <summary>
        /// Converts a contract page of identity errors into an entity list. Null or empty input
        /// gives null, and order and duplicates are kept.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> enumDcListValue) {
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum> enumEntityList = null;
            if (((enumDcListValue != null) 
                        && (enumDcListValue.Count > 0))) {
                enumEntityList = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum>();
                // The paging flag travels with the items, so a partial page stays marked as
                // partial.
                enumEntityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract enumDcValue in enumDcListValue.Items) {
                    // One unsupported error code discards the whole list through the exception.
                    enumEntityList.Add(Transform(enumDcValue));
                }
            }
            return enumEntityList;
        }
        /// <summary>
        /// The reverse mapping for identity errors. Its member list has to mirror the
        /// contract-to-entity chain, or errors raised inside the library could fail to reach the
        /// service contract.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract Transform(global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum enumValue) {
            // None is handled like any other member, so a "no error" result is sent as an explicit
            // value.
            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.None)) {
                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.None;
            }
            else {
                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.AttributeRequired)) {
                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.AttributeRequired;
                }
                else {
                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidLength)) {
                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidLength;
                    }
                    else {
                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidFormat)) {
                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidFormat;
                        }
                        else {
                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameAlreadyInUse)) {
                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameAlreadyInUse;
                            }
                            else {
                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameInvalidCharactersUsed)) {
                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameInvalidCharactersUsed;
                                }
                                else {
                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.UsernameExceedsMaximumCharacters)) {
                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.UsernameExceedsMaximumCharacters;
                                    }
                                    else {
                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidEmailFormat)) {
                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidEmailFormat;
                                        }
                                        else {
                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPasswordFormat)) {
                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPasswordFormat;
                                            }
                                            else {
                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.PasswordLengthError)) {
                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.PasswordLengthError;
                                                }
                                                else {
                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.CurrentPasswordRequired)) {
                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.CurrentPasswordRequired;
                                                    }
                                                    else {
                                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.PasswordMismatch)) {
                                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.PasswordMismatch;
                                                        }
                                                        else {
                                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPassword)) {
                                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPassword;
                                                            }
                                                            else {
                                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidDataType)) {
                                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidDataType;
                                                                }
                                                                else {
                                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Invalid)) {
                                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Invalid;
                                                                    }
                                                                    else {
                                                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.NameInUse)) {
                                                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.NameInUse;
                                                                        }
                                                                        else {
                                                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Deleted)) {
                                                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Deleted;
                                                                            }
                                                                            else {
                                                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidActivationCode)) {
                                                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidActivationCode;
                                                                                }
                                                                                else {
                                                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidPasswordResetCode)) {
                                                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidPasswordResetCode;
                                                                                    }
                                                                                    else {
                                                                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.NotFound)) {
                                                                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.NotFound;
                                                                                        }
                                                                                        else {
                                                                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Disabled)) {
                                                                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Disabled;
                                                                                            }
                                                                                            else {
                                                                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidStatus)) {
                                                                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidStatus;
                                                                                                }
                                                                                                else {
                                                                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.DuplicateEntry)) {
                                                                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.DuplicateEntry;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Expired)) {
                                                                                                            return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Expired;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Locked)) {
                                                                                                                return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Locked;
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.InvalidValue)) {
                                                                                                                    return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.InvalidValue;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((enumValue == global::Fenlalio.CommonLibrary.Entities.Common.IdErrorEnum.Unauthorized)) {
                                                                                                                        return global::Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract.Unauthorized;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // An entity error with no contract counterpart
                                                                                                                        // throws NotSupportedException here. Code that
                                                                                                                        // raises a new error kind must have a branch added
                                                                                                                        // first, or reporting that error fails.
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
