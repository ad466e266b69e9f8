/*
 * Converts enum values between the entity enums (the EC alias) and the data-contract enums (the DC
 * alias) through overloaded static Transform methods, one group per enum type. Each single-value
 * conversion compares the input against named members one at a time and returns the member with
 * the same name on the other side; a value that matches none of them throws NotSupportedException.
 * Nullable overloads pass null straight through, and list overloads send each element through a
 * single-value overload. List overloads also copy the HasMoreEntities flag and return null for
 * null or empty input. None of the methods shown keep state or depend on call order.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using EC = Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using DC = Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region Enums

        #region IdErrorEnum

        /// <summary>
        /// Maps a nullable entity error code to its data-contract counterpart by member name, so
        /// the numeric values behind the two enums do not need to line up. For example,
        /// EC.IdErrorEnum.FileEmpty becomes DC.IdErrorDataContract.FileEmpty whatever integer each
        /// enum assigns to it. Null returns null.
        /// </summary>
        public static DC.IdErrorDataContract? Transform(IdErrorEnum? enumValue)
        {
            // Only a present value goes through the comparison chain; a null input skips it and
            // reaches the final return null.
            if (enumValue.HasValue)
            {
                // The checks run in declaration order and the first match returns, so each branch
                // must name a distinct member; adding a member to either enum means adding a
                // branch here as well.
                if (enumValue == EC.IdErrorEnum.ERROR0)
                {
                    return DC.IdErrorDataContract.ERROR0;
                }
                if (enumValue == EC.IdErrorEnum.ERROR1)
                {
                    return DC.IdErrorDataContract.ERROR1;
                }
                if (enumValue == EC.IdErrorEnum.ERROR2)
                {
                    return DC.IdErrorDataContract.ERROR2;
                }
                if (enumValue == EC.IdErrorEnum.ERROR3)
                {
                    return DC.IdErrorDataContract.ERROR3;
                }
                if (enumValue == EC.IdErrorEnum.ERROR4)
                {
                    return DC.IdErrorDataContract.ERROR4;
                }
                if (enumValue == EC.IdErrorEnum.ERROR5)
                {
                    return DC.IdErrorDataContract.ERROR5;
                }
                if (enumValue == EC.IdErrorEnum.ERROR6)
                {
                    return DC.IdErrorDataContract.ERROR6;
                }
                if (enumValue == EC.IdErrorEnum.ERROR7)
                {
                    return DC.IdErrorDataContract.ERROR7;
                }
                if (enumValue == EC.IdErrorEnum.ERROR8)
                {
                    return DC.IdErrorDataContract.ERROR8;
                }
                if (enumValue == EC.IdErrorEnum.ERROR9)
                {
                    return DC.IdErrorDataContract.ERROR9;
                }
                if (enumValue == EC.IdErrorEnum.ERROR10)
                {
                    return DC.IdErrorDataContract.ERROR10;
                }
                if (enumValue == EC.IdErrorEnum.ERROR11)
                {
                    return DC.IdErrorDataContract.ERROR11;
                }
                if (enumValue == EC.IdErrorEnum.ERROR12)
                {
                    return DC.IdErrorDataContract.ERROR12;
                }
                if (enumValue == EC.IdErrorEnum.ERROR13)
                {
                    return DC.IdErrorDataContract.ERROR13;
                }
                if (enumValue == EC.IdErrorEnum.ERROR14)
                {
                    return DC.IdErrorDataContract.ERROR14;
                }
                if (enumValue == EC.IdErrorEnum.ERROR15)
                {
                    return DC.IdErrorDataContract.ERROR15;
                }
                if (enumValue == EC.IdErrorEnum.ERROR16)
                {
                    return DC.IdErrorDataContract.ERROR16;
                }
                if (enumValue == EC.IdErrorEnum.ERROR17)
                {
                    return DC.IdErrorDataContract.ERROR17;
                }
                if (enumValue == EC.IdErrorEnum.ERROR18)
                {
                    return DC.IdErrorDataContract.ERROR18;
                }
                if (enumValue == EC.IdErrorEnum.ERROR19)
                {
                    return DC.IdErrorDataContract.ERROR19;
                }
                if (enumValue == EC.IdErrorEnum.ERROR20)
                {
                    return DC.IdErrorDataContract.ERROR20;
                }
                // The named, non-numbered error codes are matched the same way as the numbered
                // ones, so their position in this chain does not affect the result.
                if (enumValue == EC.IdErrorEnum.GenericError)
                {
                    return DC.IdErrorDataContract.GenericError;
                }
                if (enumValue == EC.IdErrorEnum.TemplateMismatch)
                {
                    return DC.IdErrorDataContract.TemplateMismatch;
                }
                if (enumValue == EC.IdErrorEnum.FileEmpty)
                {
                    return DC.IdErrorDataContract.FileEmpty;
                }
                if (enumValue == EC.IdErrorEnum.InvalidCountryCode)
                {
                    return DC.IdErrorDataContract.InvalidCountryCode;
                }
                if (enumValue == EC.IdErrorEnum.MaxSizeExceeded)
                {
                    return DC.IdErrorDataContract.MaxSizeExceeded;
                }
                if (enumValue == EC.IdErrorEnum.ApplicationProfileDoesNotExist)
                {
                    return DC.IdErrorDataContract.ApplicationProfileDoesNotExist;
                }

                // Reached when a non-null value equals none of the listed members, such as an
                // integer cast to IdErrorEnum with no named member; the call fails instead of
                // returning a default.
                throw new NotSupportedException();
            }

            // A missing error code stays missing: null in gives null out, not a default member.
            return null;
        }

        /// <summary>
        /// Converts a whole entity list into a data-contract list, keeping element order. For
        /// example, an input of [ERROR1, GenericError] with HasMoreEntities true gives Items
        /// [ERROR1, GenericError] with HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<DC.IdErrorDataContract> Transform(CustomList<IdErrorEnum> enumList)
        {
            CustomListDataContract<DC.IdErrorDataContract> resultList = null;

            // A null list and an empty list both give null, not an empty contract. An empty input
            // whose HasMoreEntities is true therefore loses that flag.
            if (enumList != null && enumList.Count > 0)
            {
                resultList = new CustomListDataContract<DC.IdErrorDataContract>();
                // Items is given a fresh list before any Add, so every Add in the loop below has a
                // target.
                resultList.Items = new CustomList<DC.IdErrorDataContract>();;
                // The paging flag is copied as-is, so the caller still learns that more entries
                // exist beyond this page.
                resultList.HasMoreEntities = enumList.HasMoreEntities;

                // Each element goes through a single-value Transform. An unmapped element throws
                // NotSupportedException partway through, and the partly filled result is never
                // returned.
                foreach (var item in enumList)
                {
                    resultList.Items.Add(Transform(item));
                }
            }

            return resultList;
        }

        #endregion
        #region BaseStateEnum

        /// <summary>
        /// Maps a non-nullable contract state to the entity state by name. DC Inactive gives EC
        /// Inactive, and DC Active gives EC Active.
        /// </summary>
        public static BaseStateEnum Transform(BaseStateDataContract enumDcValue)
        {
            if (enumDcValue == DC.BaseStateDataContract.Inactive)
            {
                return EC.BaseStateEnum.Inactive;
            }
            if (enumDcValue == DC.BaseStateDataContract.Active)
            {
                return EC.BaseStateEnum.Active;
            }

            // Any contract value other than the two named states, for example one cast from an
            // integer, ends here with NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Same mapping as the non-nullable overload, with null passed through unchanged. For
        /// example, null gives null and DC Active gives EC Active.
        /// </summary>
        public static BaseStateEnum? Transform(BaseStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue == DC.BaseStateDataContract.Inactive)
                {
                    return EC.BaseStateEnum.Inactive;
                }
                if (enumDcValue == DC.BaseStateDataContract.Active)
                {
                    return EC.BaseStateEnum.Active;
                }

                // Only a present value that matches neither state reaches this throw; null never
                // does.
                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Converts a data-contract list back into an entity list, preserving order and the
        /// HasMoreEntities flag.
        /// </summary>
        public static CustomList<BaseStateEnum> Transform(CustomListDataContract<BaseStateDataContract> enumDcListValue)
        {
            CustomList<BaseStateEnum> enumList = null;

            // Emptiness is judged from the contract's Count, while the loop reads its Items. Null
            // or zero-count input returns null rather than an empty list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<BaseStateEnum>();
                // Copied before the elements are added, so the flag is set even if a later element
                // throws; in that case the list is never returned anyway.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Elements come from the Items property of the contract wrapper, and each one is
                // converted through a single-value Transform.
                foreach (var item in enumDcListValue.Items)
                {
                    enumList.Add(Transform(item));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Maps an entity state to the contract state by name. For example, EC Inactive gives DC
        /// Inactive, and any unnamed value throws NotSupportedException.
        /// </summary>
        public static BaseStateDataContract Transform(BaseStateEnum enumValue)
        {
            if (enumValue == EC.BaseStateEnum.Inactive)
            {
                return DC.BaseStateDataContract.Inactive;
            }
            if (enumValue == EC.BaseStateEnum.Active)
            {
                return DC.BaseStateDataContract.Active;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the entity-to-contract state mapping: null stays null, and each named
        /// state maps to its namesake.
        /// </summary>
        public static BaseStateDataContract? Transform(BaseStateEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue == EC.BaseStateEnum.Inactive)
                {
                    return DC.BaseStateDataContract.Inactive;
                }
                if (enumValue == EC.BaseStateEnum.Active)
                {
                    return DC.BaseStateDataContract.Active;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Builds a contract list from entity states. For example, [Active, Active, Inactive] gives
        /// Items [Active, Active, Inactive]; duplicates are kept, because each element is converted
        /// independently.
        /// </summary>
        public static CustomListDataContract<BaseStateDataContract> Transform(CustomList<BaseStateEnum> enumList)
        {
            CustomListDataContract<BaseStateDataContract> resultList = null;

            // Null or empty input returns null, the same rule as the other list overloads.
            if (enumList != null && enumList.Count > 0)
            {
                resultList = new CustomListDataContract<BaseStateDataContract>();
                // The wrapper's Items is created here before anything is added to it.
                resultList.Items = new CustomList<BaseStateDataContract>();;
                resultList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var item in enumList)
                {
                    resultList.Items.Add(Transform(item));
                }
            }

            return resultList;
        }

        #endregion
        #region BuyerDossierWorkspaceSortingEnum

        /// <summary>
        /// Maps a contract sort order to the entity sort order by member name. Each of the seven
        /// named orders has exactly one branch. For example, DC BDReferenceASC gives EC
        /// BDReferenceASC.
        /// </summary>
        public static BuyerDossierWorkspaceSortingEnum Transform(BuyerDossierWorkspaceSortingDataContract enumDcValue)
        {
            if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.LastModifiedDESC)
            {
                return EC.BuyerDossierWorkspaceSortingEnum.LastModifiedDESC;
            }
            if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.DeadlineForReplyASC)
            {
                return EC.BuyerDossierWorkspaceSortingEnum.DeadlineForReplyASC;
            }
            if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.LastPublishedDESC)
            {
                return EC.BuyerDossierWorkspaceSortingEnum.LastPublishedDESC;
            }
            if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.LastCreatedDESC)
            {
                return EC.BuyerDossierWorkspaceSortingEnum.LastCreatedDESC;
            }
            if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.LastCreatedASC)
            {
                return EC.BuyerDossierWorkspaceSortingEnum.LastCreatedASC;
            }
            if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.BDReferenceASC)
            {
                return EC.BuyerDossierWorkspaceSortingEnum.BDReferenceASC;
            }
            if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.BDReferenceDESC)
            {
                return EC.BuyerDossierWorkspaceSortingEnum.BDReferenceDESC;
            }

            // Reached only when the value matches none of the seven sort orders; it throws instead
            // of falling back to a default order.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant: null means no sort order was supplied and is returned as null; a
        /// present value follows the same seven-way chain.
        /// </summary>
        public static BuyerDossierWorkspaceSortingEnum? Transform(BuyerDossierWorkspaceSortingDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.LastModifiedDESC)
                {
                    return EC.BuyerDossierWorkspaceSortingEnum.LastModifiedDESC;
                }
                if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.DeadlineForReplyASC)
                {
                    return EC.BuyerDossierWorkspaceSortingEnum.DeadlineForReplyASC;
                }
                if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.LastPublishedDESC)
                {
                    return EC.BuyerDossierWorkspaceSortingEnum.LastPublishedDESC;
                }
                if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.LastCreatedDESC)
                {
                    return EC.BuyerDossierWorkspaceSortingEnum.LastCreatedDESC;
                }
                if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.LastCreatedASC)
                {
                    return EC.BuyerDossierWorkspaceSortingEnum.LastCreatedASC;
                }
                if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.BDReferenceASC)
                {
                    return EC.BuyerDossierWorkspaceSortingEnum.BDReferenceASC;
                }
                if (enumDcValue == DC.BuyerDossierWorkspaceSortingDataContract.BDReferenceDESC)
                {
                    return EC.BuyerDossierWorkspaceSortingEnum.BDReferenceDESC;
                }

                // A present but unrecognised sort value fails here instead of being treated as
                // null.
                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Converts a contract list of sort orders to entity sort orders, preserving sequence. For
        /// example, [LastCreatedDESC, BDReferenceASC] stays in that order.
        /// </summary>
        public static CustomList<BuyerDossierWorkspaceSortingEnum> Transform(CustomListDataContract<BuyerDossierWorkspaceSortingDataContract> enumDcListValue)
        {
            CustomList<BuyerDossierWorkspaceSortingEnum> enumList = null;

            // Null or zero-count input returns null instead of an empty list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<BuyerDossierWorkspaceSortingEnum>();
                // The HasMoreEntities flag carries over unchanged from the contract list.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (var item in enumDcListValue.Items)
                {
                    enumList.Add(Transform(item));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Entity-to-contract sort mapping, matched by name in the same order as the reverse
        /// direction. For example, EC DeadlineForReplyASC gives DC DeadlineForReplyASC.
        /// </summary>
        public static BuyerDossierWorkspaceSortingDataContract Transform(BuyerDossierWorkspaceSortingEnum enumValue)
        {
            if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.LastModifiedDESC)
            {
                return DC.BuyerDossierWorkspaceSortingDataContract.LastModifiedDESC;
            }
            if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.DeadlineForReplyASC)
            {
                return DC.BuyerDossierWorkspaceSortingDataContract.DeadlineForReplyASC;
            }
            if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.LastPublishedDESC)
            {
                return DC.BuyerDossierWorkspaceSortingDataContract.LastPublishedDESC;
            }
            if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.LastCreatedDESC)
            {
                return DC.BuyerDossierWorkspaceSortingDataContract.LastCreatedDESC;
            }
            if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.LastCreatedASC)
            {
                return DC.BuyerDossierWorkspaceSortingDataContract.LastCreatedASC;
            }
            if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.BDReferenceASC)
            {
                return DC.BuyerDossierWorkspaceSortingDataContract.BDReferenceASC;
            }
            if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.BDReferenceDESC)
            {
                return DC.BuyerDossierWorkspaceSortingDataContract.BDReferenceDESC;
            }

            // An entity sort value outside the seven named members throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable entity-to-contract sort mapping: null passes through, and a present value is
        /// matched against the seven sort members.
        /// </summary>
        public static BuyerDossierWorkspaceSortingDataContract? Transform(BuyerDossierWorkspaceSortingEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.LastModifiedDESC)
                {
                    return DC.BuyerDossierWorkspaceSortingDataContract.LastModifiedDESC;
                }
                if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.DeadlineForReplyASC)
                {
                    return DC.BuyerDossierWorkspaceSortingDataContract.DeadlineForReplyASC;
                }
                if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.LastPublishedDESC)
                {
                    return DC.BuyerDossierWorkspaceSortingDataContract.LastPublishedDESC;
                }
                if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.LastCreatedDESC)
                {
                    return DC.BuyerDossierWorkspaceSortingDataContract.LastCreatedDESC;
                }
                if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.LastCreatedASC)
                {
                    return DC.BuyerDossierWorkspaceSortingDataContract.LastCreatedASC;
                }
                if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.BDReferenceASC)
                {
                    return DC.BuyerDossierWorkspaceSortingDataContract.BDReferenceASC;
                }
                if (enumValue == EC.BuyerDossierWorkspaceSortingEnum.BDReferenceDESC)
                {
                    return DC.BuyerDossierWorkspaceSortingDataContract.BDReferenceDESC;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Builds a contract list of sort orders from an entity list. The Items list and the
        /// HasMoreEntities flag are set before the elements are converted one by one.
        /// </summary>
        public static CustomListDataContract<BuyerDossierWorkspaceSortingDataContract> Transform(CustomList<BuyerDossierWorkspaceSortingEnum> enumList)
        {
            CustomListDataContract<BuyerDossierWorkspaceSortingDataContract> resultList = null;

            // As elsewhere, an empty source produces null, not an empty wrapper.
            if (enumList != null && enumList.Count > 0)
            {
                resultList = new CustomListDataContract<BuyerDossierWorkspaceSortingDataContract>();
                resultList.Items = new CustomList<BuyerDossierWorkspaceSortingDataContract>();;
                resultList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var item in enumList)
                {
                    resultList.Items.Add(Transform(item));
                }
            }

            return resultList;
        }

        #endregion
        #region TemplateSharingTypeEnum

        /// <summary>
        /// Maps a contract sharing type to the entity sharing type by name across four members. For
        /// example, DC OnlyToCompany gives EC OnlyToCompany.
        /// </summary>
        public static TemplateSharingTypeEnum Transform(TemplateSharingTypeDataContract enumDcValue)
        {
            if (enumDcValue == DC.TemplateSharingTypeDataContract.Public)
            {
                return EC.TemplateSharingTypeEnum.Public;
            }
            if (enumDcValue == DC.TemplateSharingTypeDataContract.Private)
            {
                return EC.TemplateSharingTypeEnum.Private;
            }
            if (enumDcValue == DC.TemplateSharingTypeDataContract.OnlyToCompany)
            {
                return EC.TemplateSharingTypeEnum.OnlyToCompany;
            }
            if (enumDcValue == DC.TemplateSharingTypeDataContract.OnlyForObject)
            {
                return EC.TemplateSharingTypeEnum.OnlyForObject;
            }

            // A sharing value that is none of Public, Private, OnlyToCompany or OnlyForObject
            // throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable sharing-type mapping: null returns null, and a present value follows the same
        /// four checks as the non-nullable overload.
        /// </summary>
        public static TemplateSharingTypeEnum? Transform(TemplateSharingTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue == DC.TemplateSharingTypeDataContract.Public)
                {
                    return EC.TemplateSharingTypeEnum.Public;
                }
                if (enumDcValue == DC.TemplateSharingTypeDataContract.Private)
                {
                    return EC.TemplateSharingTypeEnum.Private;
                }
                if (enumDcValue == DC.TemplateSharingTypeDataContract.OnlyToCompany)
                {
                    return EC.TemplateSharingTypeEnum.OnlyToCompany;
                }
                if (enumDcValue == DC.TemplateSharingTypeDataContract.OnlyForObject)
                {
                    return EC.TemplateSharingTypeEnum.OnlyForObject;
                }

                // Only a present, unrecognised sharing value reaches this throw.
                throw new NotSupportedException();
            }

            // A null sharing type is kept as null rather than being mapped to any member.
            return null;
        }

        #endregion

        #endregion
    }
}
