/*
 * Converts values between the service data-contract enums and the internal enums, one
 * name-for-name mapping per enum kind, for template sharing type, SPGR integration state,
 * administrative modes, vertical timeline position and global view object type. Each single-value
 * overload is a switch that returns the member with the same name and throws NotSupportedException
 * for any other value. Each nullable overload passes null through and otherwise repeats the same
 * switch inline. Each list overload returns null for null or empty input, copies HasMoreEntities,
 * and maps every element through the single-value overload, so one unmapped element aborts the
 * whole list.
 */
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds an internal CustomList from a list contract. Elements are read from the
        /// contract's Items, and each one is mapped through the non-nullable overload that takes a
        /// TemplateSharingTypeDataContract.
        /// </summary>
        public static CustomList<TemplateSharingTypeEnum> Transform(CustomListDataContract<TemplateSharingTypeDataContract> enumDcListValue)
        {
            // Starts as null, so both a null contract and an empty one come back as null rather
            // than as an empty list.
            CustomList<TemplateSharingTypeEnum> re = null;
            // The null test comes first so that Count is never read on a null contract. For a
            // contract with Count 0 the method returns null, not a list with zero elements.
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                re = new CustomList<TemplateSharingTypeEnum>();
                // The paging flag is copied even though the elements are rebuilt, so callers can
                // still tell whether more entities exist beyond this list.
                re.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (TemplateSharingTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    // The loop variable is non-nullable, so this call picks the non-nullable
                    // overload. If an element cannot be mapped, the exception leaves the loop and
                    // no partial list is returned.
                    re.Add(CommonServiceAdapter.Transform(enumDcValue));
                }
            }

            return re;
        }

        /// <summary>
        /// Maps an internal sharing type to the contract member with the same name. A new member
        /// added to either enum needs a case here and in the nullable overload below.
        /// </summary>
        public static TemplateSharingTypeDataContract Transform(TemplateSharingTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case TemplateSharingTypeEnum.Public:
                    return TemplateSharingTypeDataContract.Public;
                case TemplateSharingTypeEnum.Private:
                    return TemplateSharingTypeDataContract.Private;
                case TemplateSharingTypeEnum.OnlyToCompany:
                    return TemplateSharingTypeDataContract.OnlyToCompany;
                case TemplateSharingTypeEnum.OnlyForObject:
                    return TemplateSharingTypeDataContract.OnlyForObject;

                default:
                    // Reached by any value outside the four named members. For example,
                    // (TemplateSharingTypeEnum)99 throws here instead of being passed on.
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable variant of the mapping above. The switch is repeated inline rather than calling
        /// the non-nullable overload, so the two must be edited together.
        /// </summary>
        public static TemplateSharingTypeDataContract? Transform(TemplateSharingTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case TemplateSharingTypeEnum.Public:
                        return TemplateSharingTypeDataContract.Public;
                    case TemplateSharingTypeEnum.Private:
                        return TemplateSharingTypeDataContract.Private;
                    case TemplateSharingTypeEnum.OnlyToCompany:
                        return TemplateSharingTypeDataContract.OnlyToCompany;
                    case TemplateSharingTypeEnum.OnlyForObject:
                        return TemplateSharingTypeDataContract.OnlyForObject;

                    default:
                        throw new System.NotSupportedException();
                }
            }
            else
            {
                // A missing value stays missing. Null is never turned into a default member such
                // as Public.
                return null;
            }
        }

        /// <summary>
        /// Wraps an internal list in a list contract. Null or empty input gives null instead of an
        /// empty wrapper, which matches the reverse overload.
        /// </summary>
        public static CustomListDataContract<TemplateSharingTypeDataContract> Transform(CustomList<TemplateSharingTypeEnum> enumList)
        {
            CustomListDataContract<TemplateSharingTypeDataContract> re = null;
            if ((enumList != null) && (enumList.Count > 0))
            {
                re = new CustomListDataContract<TemplateSharingTypeDataContract>();
                // The wrapper's Items gets a fresh list before anything is added, because the
                // elements are stored in Items and not in the wrapper itself. The reverse overload
                // reads them back from Items in the same way.
                re.Items = new CustomList<TemplateSharingTypeDataContract>();
                re.HasMoreEntities = enumList.HasMoreEntities;
                foreach (TemplateSharingTypeEnum enumValue in enumList)
                {
                    // Each element goes through the non-nullable overload above, so one
                    // unsupported value throws and the half-built wrapper is discarded.
                    re.Items.Add(CommonServiceAdapter.Transform(enumValue));
                }
            }

            return re;
        }

        /// <summary>
        /// Maps each SPGR integration state contract member to the internal member of the same
        /// name. Success and each error kind stay distinct, since no two members share a target.
        /// </summary>
        public static SPGRIntegrationStateEnum Transform(SPGRIntegrationStateDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case SPGRIntegrationStateDataContract.NotStarted:
                    return SPGRIntegrationStateEnum.NotStarted;
                case SPGRIntegrationStateDataContract.Success:
                    return SPGRIntegrationStateEnum.Success;
                case SPGRIntegrationStateDataContract.InvalidInput:
                    return SPGRIntegrationStateEnum.InvalidInput;
                case SPGRIntegrationStateDataContract.NoMatch:
                    return SPGRIntegrationStateEnum.NoMatch;
                case SPGRIntegrationStateDataContract.Error:
                    return SPGRIntegrationStateEnum.Error;
                case SPGRIntegrationStateDataContract.ConnectionError:
                    return SPGRIntegrationStateEnum.ConnectionError;
                case SPGRIntegrationStateDataContract.TransactionDenied:
                    return SPGRIntegrationStateEnum.TransactionDenied;

                default:
                    // Any value outside the seven named states ends up here, including a numeric
                    // cast that has no name.
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the contract-to-internal state mapping. Null returns null, and any
        /// other value runs a copy of the same switch, so this switch must stay in step with the
        /// one above.
        /// </summary>
        public static SPGRIntegrationStateEnum? Transform(SPGRIntegrationStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case SPGRIntegrationStateDataContract.NotStarted:
                        return SPGRIntegrationStateEnum.NotStarted;
                    case SPGRIntegrationStateDataContract.Success:
                        return SPGRIntegrationStateEnum.Success;
                    case SPGRIntegrationStateDataContract.InvalidInput:
                        return SPGRIntegrationStateEnum.InvalidInput;
                    case SPGRIntegrationStateDataContract.NoMatch:
                        return SPGRIntegrationStateEnum.NoMatch;
                    case SPGRIntegrationStateDataContract.Error:
                        return SPGRIntegrationStateEnum.Error;
                    case SPGRIntegrationStateDataContract.ConnectionError:
                        return SPGRIntegrationStateEnum.ConnectionError;
                    case SPGRIntegrationStateDataContract.TransactionDenied:
                        return SPGRIntegrationStateEnum.TransactionDenied;

                    default:
                        throw new System.NotSupportedException();
                }
            }
            else
            {
                // An absent state stays absent and is not reported as NotStarted.
                return null;
            }
        }

        /// <summary>
        /// Converts a list contract of states into an internal CustomList. Null input gives null,
        /// and so does a contract whose Count is 0.
        /// </summary>
        public static CustomList<SPGRIntegrationStateEnum> Transform(CustomListDataContract<SPGRIntegrationStateDataContract> enumDcListValue)
        {
            CustomList<SPGRIntegrationStateEnum> re = null;
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                re = new CustomList<SPGRIntegrationStateEnum>();
                re.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (SPGRIntegrationStateDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Uses the non-nullable state overload, so an unknown state in the list throws
                    // and no partly filled list is returned.
                    re.Add(CommonServiceAdapter.Transform(enumDcValue));
                }
            }

            return re;
        }

        /// <summary>
        /// Reverse of the state mapping: internal state to contract state, name for name across the
        /// same seven members.
        /// </summary>
        public static SPGRIntegrationStateDataContract Transform(SPGRIntegrationStateEnum enumValue)
        {
            switch (enumValue)
            {
                case SPGRIntegrationStateEnum.NotStarted:
                    return SPGRIntegrationStateDataContract.NotStarted;
                case SPGRIntegrationStateEnum.Success:
                    return SPGRIntegrationStateDataContract.Success;
                case SPGRIntegrationStateEnum.InvalidInput:
                    return SPGRIntegrationStateDataContract.InvalidInput;
                case SPGRIntegrationStateEnum.NoMatch:
                    return SPGRIntegrationStateDataContract.NoMatch;
                case SPGRIntegrationStateEnum.Error:
                    return SPGRIntegrationStateDataContract.Error;
                case SPGRIntegrationStateEnum.ConnectionError:
                    return SPGRIntegrationStateDataContract.ConnectionError;
                case SPGRIntegrationStateEnum.TransactionDenied:
                    return SPGRIntegrationStateDataContract.TransactionDenied;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the internal-to-contract state mapping. Null returns null, and the
        /// switch repeats the cases of the non-nullable overload.
        /// </summary>
        public static SPGRIntegrationStateDataContract? Transform(SPGRIntegrationStateEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case SPGRIntegrationStateEnum.NotStarted:
                        return SPGRIntegrationStateDataContract.NotStarted;
                    case SPGRIntegrationStateEnum.Success:
                        return SPGRIntegrationStateDataContract.Success;
                    case SPGRIntegrationStateEnum.InvalidInput:
                        return SPGRIntegrationStateDataContract.InvalidInput;
                    case SPGRIntegrationStateEnum.NoMatch:
                        return SPGRIntegrationStateDataContract.NoMatch;
                    case SPGRIntegrationStateEnum.Error:
                        return SPGRIntegrationStateDataContract.Error;
                    case SPGRIntegrationStateEnum.ConnectionError:
                        return SPGRIntegrationStateDataContract.ConnectionError;
                    case SPGRIntegrationStateEnum.TransactionDenied:
                        return SPGRIntegrationStateDataContract.TransactionDenied;

                    default:
                        throw new System.NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps internal states in a list contract. The paging flag is carried across and each
        /// element is mapped through the non-nullable overload, so an unknown state throws.
        /// </summary>
        public static CustomListDataContract<SPGRIntegrationStateDataContract> Transform(CustomList<SPGRIntegrationStateEnum> enumList)
        {
            CustomListDataContract<SPGRIntegrationStateDataContract> re = null;
            if ((enumList != null) && (enumList.Count > 0))
            {
                re = new CustomListDataContract<SPGRIntegrationStateDataContract>();
                re.Items = new CustomList<SPGRIntegrationStateDataContract>();
                re.HasMoreEntities = enumList.HasMoreEntities;
                foreach (SPGRIntegrationStateEnum enumValue in enumList)
                {
                    re.Items.Add(CommonServiceAdapter.Transform(enumValue));
                }
            }

            return re;
        }

        /// <summary>
        /// Maps the administrative mode contract values to the internal ones. NONE is handled like
        /// every other member, with its own case and no special treatment.
        /// </summary>
        public static AdministrativeModesEnum Transform(AdministrativeModesDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case AdministrativeModesDataContract.NONE:
                    return AdministrativeModesEnum.NONE;
                case AdministrativeModesDataContract.ROLES:
                    return AdministrativeModesEnum.ROLES;
                case AdministrativeModesDataContract.ADVANCED:
                    return AdministrativeModesEnum.ADVANCED;
                case AdministrativeModesDataContract.OPERATIONS:
                    return AdministrativeModesEnum.OPERATIONS;
                case AdministrativeModesDataContract.HIDEDOCUMENTS:
                    return AdministrativeModesEnum.HIDEDOCUMENTS;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the mode mapping. A null input returns null, which stays distinct from
        /// the NONE member.
        /// </summary>
        public static AdministrativeModesEnum? Transform(AdministrativeModesDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case AdministrativeModesDataContract.NONE:
                        return AdministrativeModesEnum.NONE;
                    case AdministrativeModesDataContract.ROLES:
                        return AdministrativeModesEnum.ROLES;
                    case AdministrativeModesDataContract.ADVANCED:
                        return AdministrativeModesEnum.ADVANCED;
                    case AdministrativeModesDataContract.OPERATIONS:
                        return AdministrativeModesEnum.OPERATIONS;
                    case AdministrativeModesDataContract.HIDEDOCUMENTS:
                        return AdministrativeModesEnum.HIDEDOCUMENTS;

                    default:
                        throw new System.NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds an internal CustomList of modes from a list contract. Null or empty input returns
        /// null, and each element is mapped through the non-nullable overload.
        /// </summary>
        public static CustomList<AdministrativeModesEnum> Transform(CustomListDataContract<AdministrativeModesDataContract> enumDcListValue)
        {
            CustomList<AdministrativeModesEnum> re = null;
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                re = new CustomList<AdministrativeModesEnum>();
                re.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (AdministrativeModesDataContract enumDcValue in enumDcListValue.Items)
                {
                    re.Add(CommonServiceAdapter.Transform(enumDcValue));
                }
            }

            return re;
        }

        /// <summary>
        /// Internal-to-contract mode mapping covering the same five members. A value outside them
        /// throws NotSupportedException.
        /// </summary>
        public static AdministrativeModesDataContract Transform(AdministrativeModesEnum enumValue)
        {
            switch (enumValue)
            {
                case AdministrativeModesEnum.NONE:
                    return AdministrativeModesDataContract.NONE;
                case AdministrativeModesEnum.ROLES:
                    return AdministrativeModesDataContract.ROLES;
                case AdministrativeModesEnum.ADVANCED:
                    return AdministrativeModesDataContract.ADVANCED;
                case AdministrativeModesEnum.OPERATIONS:
                    return AdministrativeModesDataContract.OPERATIONS;
                case AdministrativeModesEnum.HIDEDOCUMENTS:
                    return AdministrativeModesDataContract.HIDEDOCUMENTS;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable internal-to-contract mode mapping. Its switch duplicates the one above and must
        /// be kept in step with it.
        /// </summary>
        public static AdministrativeModesDataContract? Transform(AdministrativeModesEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case AdministrativeModesEnum.NONE:
                        return AdministrativeModesDataContract.NONE;
                    case AdministrativeModesEnum.ROLES:
                        return AdministrativeModesDataContract.ROLES;
                    case AdministrativeModesEnum.ADVANCED:
                        return AdministrativeModesDataContract.ADVANCED;
                    case AdministrativeModesEnum.OPERATIONS:
                        return AdministrativeModesDataContract.OPERATIONS;
                    case AdministrativeModesEnum.HIDEDOCUMENTS:
                        return AdministrativeModesDataContract.HIDEDOCUMENTS;

                    default:
                        throw new System.NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps internal modes in a list contract. The wrapper keeps its elements in Items, and
        /// HasMoreEntities is copied over from the source list.
        /// </summary>
        public static CustomListDataContract<AdministrativeModesDataContract> Transform(CustomList<AdministrativeModesEnum> enumList)
        {
            CustomListDataContract<AdministrativeModesDataContract> re = null;
            if ((enumList != null) && (enumList.Count > 0))
            {
                re = new CustomListDataContract<AdministrativeModesDataContract>();
                re.Items = new CustomList<AdministrativeModesDataContract>();
                re.HasMoreEntities = enumList.HasMoreEntities;
                foreach (AdministrativeModesEnum enumValue in enumList)
                {
                    re.Items.Add(CommonServiceAdapter.Transform(enumValue));
                }
            }

            return re;
        }

        /// <summary>
        /// The timeline position has only Left and Right. Any other underlying value throws instead
        /// of falling back to a side.
        /// </summary>
        public static VerticalTimelinePositionEnum Transform(VerticalTimelinePositionDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case VerticalTimelinePositionDataContract.Left:
                    return VerticalTimelinePositionEnum.Left;

                case VerticalTimelinePositionDataContract.Right:
                    return VerticalTimelinePositionEnum.Right;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable position mapping. Null returns null, so no default side is picked when the
        /// value is missing.
        /// </summary>
        public static VerticalTimelinePositionEnum? Transform(VerticalTimelinePositionDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case VerticalTimelinePositionDataContract.Left:
                        return VerticalTimelinePositionEnum.Left;

                    case VerticalTimelinePositionDataContract.Right:
                        return VerticalTimelinePositionEnum.Right;

                    default:
                        throw new System.NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a position list contract into an internal CustomList. Null or empty input gives
        /// null, and the elements are read from the contract's Items.
        /// </summary>
        public static CustomList<VerticalTimelinePositionEnum> Transform(CustomListDataContract<VerticalTimelinePositionDataContract> enumDcListValue)
        {
            CustomList<VerticalTimelinePositionEnum> re = null;
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                re = new CustomList<VerticalTimelinePositionEnum>();
                re.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (VerticalTimelinePositionDataContract enumDcValue in enumDcListValue.Items)
                {
                    re.Add(CommonServiceAdapter.Transform(enumDcValue));
                }
            }

            return re;
        }

        /// <summary>
        /// Internal-to-contract position mapping, Left to Left and Right to Right.
        /// </summary>
        public static VerticalTimelinePositionDataContract Transform(VerticalTimelinePositionEnum enumValue)
        {
            switch (enumValue)
            {
                case VerticalTimelinePositionEnum.Left:
                    return VerticalTimelinePositionDataContract.Left;

                case VerticalTimelinePositionEnum.Right:
                    return VerticalTimelinePositionDataContract.Right;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable internal-to-contract position mapping. The switch is repeated inline and must
        /// be kept in step with the non-nullable version.
        /// </summary>
        public static VerticalTimelinePositionDataContract? Transform(VerticalTimelinePositionEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case VerticalTimelinePositionEnum.Left:
                        return VerticalTimelinePositionDataContract.Left;

                    case VerticalTimelinePositionEnum.Right:
                        return VerticalTimelinePositionDataContract.Right;

                    default:
                        throw new System.NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps internal positions in a list contract. A list with HasMoreEntities set keeps that
        /// flag even though each element is converted.
        /// </summary>
        public static CustomListDataContract<VerticalTimelinePositionDataContract> Transform(CustomList<VerticalTimelinePositionEnum> enumList)
        {
            CustomListDataContract<VerticalTimelinePositionDataContract> re = null;
            if ((enumList != null) && (enumList.Count > 0))
            {
                re = new CustomListDataContract<VerticalTimelinePositionDataContract>();
                re.Items = new CustomList<VerticalTimelinePositionDataContract>();
                re.HasMoreEntities = enumList.HasMoreEntities;
                foreach (VerticalTimelinePositionEnum enumValue in enumList)
                {
                    re.Items.Add(CommonServiceAdapter.Transform(enumValue));
                }
            }

            return re;
        }

        /// <summary>
        /// Only the contract-to-internal direction exists in this part for global view object
        /// types. It maps five members by name.
        /// </summary>
        public static GlobalViewObjectTypeEnum Transform(GlobalViewObjectTypeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case GlobalViewObjectTypeDataContract.ContractNotice:
                    return GlobalViewObjectTypeEnum.ContractNotice;
                case GlobalViewObjectTypeDataContract.BuyerDossier:
                    return GlobalViewObjectTypeEnum.BuyerDossier;
                case GlobalViewObjectTypeDataContract.OpportunityDossier:
                    return GlobalViewObjectTypeEnum.OpportunityDossier;
                case GlobalViewObjectTypeDataContract.Lead:
                    return GlobalViewObjectTypeEnum.Lead;
                case GlobalViewObjectTypeDataContract.ProcedureReply:
                    return GlobalViewObjectTypeEnum.ProcedureReply;

                default:
                    // An object type outside the five listed members, for example a cast integer
                    // with no name, throws here.
                    throw new System.NotSupportedException();
            }
        }

    }
}
