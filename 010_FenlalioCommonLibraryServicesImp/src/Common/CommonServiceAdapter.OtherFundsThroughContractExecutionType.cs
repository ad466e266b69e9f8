using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using entities = Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region Transform Methods.

        /// <summary>
        ///     Method to transform a enumDataContractListValue(of type <see cref="PreOrPostLoginDataContract" />, List) to enum
        ///     List
        ///     (of type <see cref="entities.PreOrPostLoginEnum" />).
        /// </summary>
        /// <param name="enumDcListValue">Serializable enum list (<see cref="PreOrPostLoginDataContract" />) to be transformed.</param>
        /// <returns>Entity enum List (<see cref="entities.PreOrPostLoginEnum" />) value.</returns>
        public static CustomList<entities.PreOrPostLoginEnum> Transform(CustomListDataContract<PreOrPostLoginDataContract> enumDcListValue)
        {
            // Stays null unless the source list is non-null and holds at least one item, so a null
            // list and an empty list both come back as null, never as an empty list. Callers must
            // test for null rather than for Count == 0.
            CustomList<entities.PreOrPostLoginEnum> enumList = null;
            // Count is read from the data contract wrapper while the loop below walks Items, so
            // this test only protects the loop as long as the wrapper's Count matches its Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<entities.PreOrPostLoginEnum>();
                // HasMoreEntities is copied before any item is mapped, so the paging flag survives
                // even though the items are rebuilt one by one. Losing it would make a partial
                // page look complete to the caller.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // Each item goes through the single-value overload for this enum. One unmapped
                    // value throws NotSupportedException, the whole list is discarded and nothing
                    // partial is returned.
                    enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        ///     Method to transform a enumValue(of type <see cref="entities.PreOrPostLoginEnum" />) to serializable enum
        ///     (of type <see cref="PreOrPostLoginDataContract" />, serializable enum).
        /// </summary>
        /// <param name="enumValue">Enum (<see cref="entities.PreOrPostLoginEnum" />) vlaue to be transformed.</param>
        /// <returns>Serializable enum (<see cref="PreOrPostLoginDataContract" />) value.</returns>
        public static PreOrPostLoginDataContract Transform(entities.PreOrPostLoginEnum enumValue)
        {
            // The mapping goes by member name, not by numeric value, so the two enums may number
            // their members differently. A member added to the entity enum without a case here
            // falls to the default branch and throws.
            switch (enumValue)
            {
                case entities.PreOrPostLoginEnum.Pre:
                    return PreOrPostLoginDataContract.Pre;
                case entities.PreOrPostLoginEnum.Post:
                    return PreOrPostLoginDataContract.Post;
                case entities.PreOrPostLoginEnum.Both:
                    return PreOrPostLoginDataContract.Both;
                default:
                    // A value with no case, including an integer cast into the enum that names no
                    // member, is rejected with NotSupportedException rather than passed through
                    // unchanged.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        ///     Method to transform a (nullable)enumValue(of type <see cref="entities.PreOrPostLoginEnum" />) to
        ///     (nullable)serializable enum
        ///     (of type <see cref="PreOrPostLoginDataContract" />, serializable enum).
        /// </summary>
        /// <param name="enumValue">Nullable enum (<see cref="entities.PreOrPostLoginEnum" />) vlaue to be transformed.</param>
        /// <returns>Nullable serializable enum (<see cref="PreOrPostLoginDataContract" />) value.</returns>
        public static PreOrPostLoginDataContract? Transform(entities.PreOrPostLoginEnum? enumValue)
        {
            // Only a null input gives null. A non-null value that has no case throws, just as the
            // non-nullable overload does, so null is never used to stand for an unknown value.
            if (enumValue != null)
            {
                // These cases repeat the non-nullable overload. A member added there has to be
                // added here too, or the two overloads will disagree on that member.
                switch (enumValue.Value)
                {
                    case entities.PreOrPostLoginEnum.Pre:
                        return PreOrPostLoginDataContract.Pre;
                    case entities.PreOrPostLoginEnum.Post:
                        return PreOrPostLoginDataContract.Post;
                    case entities.PreOrPostLoginEnum.Both:
                        return PreOrPostLoginDataContract.Both;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        ///     Method to transform a enum List(of type <see cref="entities.PreOrPostLoginEnum" />, List)
        ///     to serializable enum List
        ///     (of type <see cref="PreOrPostLoginDataContract" />, serializable enum list).
        /// </summary>
        /// <param name="enumList">Enum List (<see cref="entities.PreOrPostLoginEnum" />) to be transformed.</param>
        /// <returns>Serializable enum List (<see cref="PreOrPostLoginDataContract" />) value.</returns>
        public static CustomListDataContract<PreOrPostLoginDataContract> Transform(CustomList<entities.PreOrPostLoginEnum> enumList)
        {
            // Mirrors the inbound list overload: a null or empty entity list gives a null data
            // contract, so the client receives null rather than an empty collection.
            CustomListDataContract<PreOrPostLoginDataContract> enumDcListValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcListValue = new CustomListDataContract<PreOrPostLoginDataContract>();
                // Items is assigned before the loop because the items are added through it. The
                // wrapper is not shown to supply its own Items, so leaving this out would risk a
                // null reference on the first Add.
                enumDcListValue.Items = new CustomList<PreOrPostLoginDataContract>();
                // The paging flag is copied across so that a client can tell a truncated page from
                // a full result.
                enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Per-item mapping throws on the first unsupported value, so the client never
                    // receives a list with a gap or a default in place of that item.
                    enumDcListValue.Items.Add(Transform(enumValue));
                }
            }

            return enumDcListValue;
        }

        /// <summary>
        ///     Method to transform a enumDataContractValue(of type <see cref="OtherFundsLovDataContract" />, serializable
        ///     enum) to enum
        ///     (of type <see cref="entities.OtherFundsLovEnum" />).
        /// </summary>
        /// <param name="enumDcValue">Serializable enum (<see cref="OtherFundsLovDataContract" />) to be transformed.</param>
        /// <returns>Entity enum (<see cref="entities.OtherFundsLovEnum" />) value.</returns>
        public static entities.OtherFundsLovEnum Transform(OtherFundsLovDataContract enumDcValue)
        {
            // Inbound values arrive from the client through the service contract, so this switch
            // is where an undefined or out-of-range number sent over the wire is stopped before it
            // reaches the entities.
            switch (enumDcValue)
            {
                case OtherFundsLovDataContract.NationalProgramFunded:
                    return entities.OtherFundsLovEnum.NationalProgramFunded;
                case OtherFundsLovDataContract.AutonomicRegionProgramFunded:
                    return entities.OtherFundsLovEnum.AutonomicRegionProgramFunded;
                case OtherFundsLovDataContract.LocalProgramFunded:
                    return entities.OtherFundsLovEnum.LocalProgramFunded;
                case OtherFundsLovDataContract.InnovativeTechnology:
                    return entities.OtherFundsLovEnum.InnovativeTechnology;
                case OtherFundsLovDataContract.PreCommercialPublicProcurement:
                    return entities.OtherFundsLovEnum.PreCommercialPublicProcurement;
                default:
                    // Rejecting here is what keeps an unknown client value out of the entity
                    // layer. A value the contract enum gains without a case here fails at this
                    // point rather than being silently mapped.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        ///     Method to transform a (nullable) enumDataContractValue(of type <see cref="OtherFundsLovDataContract" />,
        ///     serializable enum) to
        ///     (nullable)enum (of type <see cref="entities.OtherFundsLovEnum" />).
        /// </summary>
        /// <param name="enumDcValue">
        ///     Nullable serializable enum (<see cref="OtherFundsLovDataContract" />) to be transformed.
        /// </param>
        /// <returns>Nullabe entity enum (<see cref="entities.OtherFundsLovEnum" />) value.</returns>
        public static entities.OtherFundsLovEnum? Transform(OtherFundsLovDataContract? enumDcValue)
        {
            // Null here means no value was sent, and it stays null. Only a present value is
            // checked against the known members.
            if (enumDcValue != null)
            {
                switch (enumDcValue.Value)
                {
                    case OtherFundsLovDataContract.NationalProgramFunded:
                        return entities.OtherFundsLovEnum.NationalProgramFunded;
                    case OtherFundsLovDataContract.AutonomicRegionProgramFunded:
                        return entities.OtherFundsLovEnum.AutonomicRegionProgramFunded;
                    case OtherFundsLovDataContract.LocalProgramFunded:
                        return entities.OtherFundsLovEnum.LocalProgramFunded;
                    case OtherFundsLovDataContract.InnovativeTechnology:
                        return entities.OtherFundsLovEnum.InnovativeTechnology;
                    case OtherFundsLovDataContract.PreCommercialPublicProcurement:
                        return entities.OtherFundsLovEnum.PreCommercialPublicProcurement;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        ///     Method to transform a enumDataContractListValue(of type <see cref="OtherFundsLovDataContract" />, List) to enum
        ///     (of type <see cref="entities.OtherFundsLovEnum" />).
        /// </summary>
        /// <param name="enumDcListValue">
        ///     Serializable enum list(<see cref="OtherFundsLovDataContract" />, <seealso cref="CustomListDataContract{T}" />) to be
        ///     transformed.
        /// </param>
        /// <returns>Entity enum List (<see cref="entities.OtherFundsLovEnum" />) value.</returns>
        public static CustomList<entities.OtherFundsLovEnum> Transform(
            CustomListDataContract<OtherFundsLovDataContract> enumDcListValue)
        {
            CustomList<entities.OtherFundsLovEnum> enumList = null;
            // Null and empty input both give null, the same as in the login-phase list overload.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<entities.OtherFundsLovEnum>();
                // The paging flag is carried across before the items are mapped.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // Calls the non-nullable inbound overload for each item, so any unknown item
                    // aborts the whole conversion.
                    enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        ///     Method to transform a enumValue(of type <see cref="entities.OtherFundsLovEnum" />) to serializable enum
        ///     (of type <see cref="OtherFundsLovDataContract" />, serializable enum).
        /// </summary>
        /// <param name="enumValue">Enum (<see cref="entities.OtherFundsLovEnum" />) vlaue to be transformed.</param>
        /// <returns>Serializable enum (<see cref="OtherFundsLovDataContract" />) value.</returns>
        public static OtherFundsLovDataContract Transform(entities.OtherFundsLovEnum enumValue)
        {
            // Outbound mapping of the same five members. It must stay in step with the inbound
            // switch above, or a value could pass one way and be rejected on the way back.
            switch (enumValue)
            {
                case entities.OtherFundsLovEnum.NationalProgramFunded:
                    return OtherFundsLovDataContract.NationalProgramFunded;
                case entities.OtherFundsLovEnum.AutonomicRegionProgramFunded:
                    return OtherFundsLovDataContract.AutonomicRegionProgramFunded;
                case entities.OtherFundsLovEnum.LocalProgramFunded:
                    return OtherFundsLovDataContract.LocalProgramFunded;
                case entities.OtherFundsLovEnum.InnovativeTechnology:
                    return OtherFundsLovDataContract.InnovativeTechnology;
                case entities.OtherFundsLovEnum.PreCommercialPublicProcurement:
                    return OtherFundsLovDataContract.PreCommercialPublicProcurement;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        ///     Method to transform a (nullable)enumValue(of type <see cref="entities.OtherFundsLovEnum" />) to (nullable)
        ///     serializable
        ///     enum (of type <see cref="OtherFundsLovDataContract" />, serializable enum).
        /// </summary>
        /// <param name="enumValue">Nullable enum (<see cref="entities.OtherFundsLovEnum" />) vlaue to be transformed.</param>
        /// <returns>Nullable serializable enum (<see cref="OtherFundsLovDataContract" />) value.</returns>
        public static OtherFundsLovDataContract? Transform(entities.OtherFundsLovEnum? enumValue)
        {
            // Null passes through unchanged. A non-null value that has no case throws.
            if (enumValue != null)
            {
                switch (enumValue.Value)
                {
                    case entities.OtherFundsLovEnum.NationalProgramFunded:
                        return OtherFundsLovDataContract.NationalProgramFunded;
                    case entities.OtherFundsLovEnum.AutonomicRegionProgramFunded:
                        return OtherFundsLovDataContract.AutonomicRegionProgramFunded;
                    case entities.OtherFundsLovEnum.LocalProgramFunded:
                        return OtherFundsLovDataContract.LocalProgramFunded;
                    case entities.OtherFundsLovEnum.InnovativeTechnology:
                        return OtherFundsLovDataContract.InnovativeTechnology;
                    case entities.OtherFundsLovEnum.PreCommercialPublicProcurement:
                        return OtherFundsLovDataContract.PreCommercialPublicProcurement;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        ///     Method to transform a entity List of (<see cref="entities.OtherFundsLovEnum" />) to service
        ///     (data contract) List
        ///     of (<see cref="OtherFundsLovDataContract" />).
        /// </summary>
        /// <param name="enumList">Entity enum list (<see cref="entities.OtherFundsLovEnum" />) to be transformed.</param>
        /// <returns>Data contract enum list (<see cref="OtherFundsLovDataContract" />) value.</returns>
        public static CustomListDataContract<OtherFundsLovDataContract> Transform(
            CustomList<entities.OtherFundsLovEnum> enumList)
        {
            CustomListDataContract<OtherFundsLovDataContract> enumDcListValue = null;
            // Null or empty input gives null, the same as the other outbound list overloads.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcListValue = new CustomListDataContract<OtherFundsLovDataContract>();
                // Items must exist before the loop below adds to it.
                enumDcListValue.Items = new CustomList<OtherFundsLovDataContract>();
                enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Each item goes through the outbound single-value overload, and the first
                    // unsupported item throws.
                    enumDcListValue.Items.Add(Transform(enumValue));
                }
            }

            return enumDcListValue;
        }

        /// <summary>
        ///     Method to transform a enumDataContractValue(of type <see cref="EAuctionStatesDataContract" />, serializable
        ///     enum) to enum
        ///     (of type <see cref="entities.EAuctionStatesEnum" />).
        /// </summary>
        /// <param name="enumDcValue">Serializable enum (<see cref="EAuctionStatesDataContract" />) to be transformed.</param>
        /// <returns>Entity enum (<see cref="entities.EAuctionStatesEnum" />) value.</returns>
        public static entities.EAuctionStatesEnum Transform(EAuctionStatesDataContract enumDcValue)
        {
            // Undefined is mapped as an ordinary member, not treated as missing. It only turns
            // into null when the nullable overload is given null, never from Undefined itself.
            switch (enumDcValue)
            {
                case EAuctionStatesDataContract.ReadyToStart:
                    return entities.EAuctionStatesEnum.ReadyToStart;
                case EAuctionStatesDataContract.Start:
                    return entities.EAuctionStatesEnum.Start;
                case EAuctionStatesDataContract.Pause:
                    return entities.EAuctionStatesEnum.Pause;
                case EAuctionStatesDataContract.Restart:
                    return entities.EAuctionStatesEnum.Restart;
                case EAuctionStatesDataContract.Finish:
                    return entities.EAuctionStatesEnum.Finish;
                case EAuctionStatesDataContract.Cancel:
                    return entities.EAuctionStatesEnum.Cancel;
                case EAuctionStatesDataContract.Deprecated:
                    return entities.EAuctionStatesEnum.Deprecated;
                default:
                    // Any auction state beyond the seven mapped members throws. A new state must
                    // be added in all four single and nullable switches for this enum.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        ///     Method to transform a (nullable) enumDataContractValue(of type <see cref="EAuctionStatesDataContract" />,
        ///     serializable enum) to
        ///     (nullable)enum (of type <see cref="entities.EAuctionStatesEnum" />).
        /// </summary>
        /// <param name="enumDcValue">
        ///     Nullable serializable enum (<see cref="EAuctionStatesDataContract" />) to be transformed.
        /// </param>
        /// <returns>Nullabe entity enum (<see cref="entities.EAuctionStatesEnum" />) value.</returns>
        public static entities.EAuctionStatesEnum? Transform(EAuctionStatesDataContract? enumDcValue)
        {
            // Null stays null, and this is kept apart from the Undefined member, which maps to
            // Undefined.
            if (enumDcValue != null)
            {
                switch (enumDcValue.Value)
                {
                    case EAuctionStatesDataContract.ReadyToStart:
                        return entities.EAuctionStatesEnum.ReadyToStart;
                    case EAuctionStatesDataContract.Start:
                        return entities.EAuctionStatesEnum.Start;
                    case EAuctionStatesDataContract.Pause:
                        return entities.EAuctionStatesEnum.Pause;
                    case EAuctionStatesDataContract.Restart:
                        return entities.EAuctionStatesEnum.Restart;
                    case EAuctionStatesDataContract.Finish:
                        return entities.EAuctionStatesEnum.Finish;
                    case EAuctionStatesDataContract.Cancel:
                        return entities.EAuctionStatesEnum.Cancel;
                    case EAuctionStatesDataContract.Deprecated:
                        return entities.EAuctionStatesEnum.Deprecated;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        ///     Method to transform a enumDataContractListValue(of type <see cref="EAuctionStatesDataContract" />, List) to enum
        ///     (of type <see cref="entities.EAuctionStatesEnum" />).
        /// </summary>
        /// <param name="enumDcListValue">
        ///     Serializable enum list(<see cref="EAuctionStatesDataContract" />, <seealso cref="CustomListDataContract{T}" />) to be
        ///     transformed.
        /// </param>
        /// <returns>Entity enum List (<see cref="entities.EAuctionStatesEnum" />) value.</returns>
        public static CustomList<entities.EAuctionStatesEnum> Transform(
            CustomListDataContract<EAuctionStatesDataContract> enumDcListValue)
        {
            CustomList<entities.EAuctionStatesEnum> enumList = null;
            // Null or empty input gives null, and a non-empty list keeps its paging flag.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<entities.EAuctionStatesEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // A single unknown auction state rejects the whole list.
                    enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        ///     Method to transform a enumValue(of type <see cref="entities.EAuctionStatesEnum" />) to serializable enum
        ///     (of type <see cref="EAuctionStatesDataContract" />, serializable enum).
        /// </summary>
        /// <param name="enumValue">Enum (<see cref="entities.EAuctionStatesEnum" />) vlaue to be transformed.</param>
        /// <returns>Serializable enum (<see cref="EAuctionStatesDataContract" />) value.</returns>
        public static EAuctionStatesDataContract Transform(entities.EAuctionStatesEnum enumValue)
        {
            // The mapping is by member name, so renumbering either enum does not change the
            // result. Adding a member without adding a case here does make it throw.
            switch (enumValue)
            {
                case entities.EAuctionStatesEnum.ReadyToStart:
                    return EAuctionStatesDataContract.ReadyToStart;
                case entities.EAuctionStatesEnum.Start:
                    return EAuctionStatesDataContract.Start;
                case entities.EAuctionStatesEnum.Pause:
                    return EAuctionStatesDataContract.Pause;
                case entities.EAuctionStatesEnum.Restart:
                    return EAuctionStatesDataContract.Restart;
                case entities.EAuctionStatesEnum.Finish:
                    return EAuctionStatesDataContract.Finish;
                case entities.EAuctionStatesEnum.Cancel:
                    return EAuctionStatesDataContract.Cancel;
                case entities.EAuctionStatesEnum.Deprecated:
                    return EAuctionStatesDataContract.Deprecated;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        ///     Method to transform a (nullable)enumValue(of type <see cref="entities.EAuctionStatesEnum" />) to (nullable)
        ///     serializable
        ///     enum (of type <see cref="EAuctionStatesDataContract" />, serializable enum).
        /// </summary>
        /// <param name="enumValue">Nullable enum (<see cref="entities.EAuctionStatesEnum" />) vlaue to be transformed.</param>
        /// <returns>Nullable serializable enum (<see cref="EAuctionStatesDataContract" />) value.</returns>
        public static EAuctionStatesDataContract? Transform(entities.EAuctionStatesEnum? enumValue)
        {
            // Null passes through. An unknown non-null state throws rather than being returned as
            // Undefined.
            if (enumValue != null)
            {
                switch (enumValue.Value)
                {
                    case entities.EAuctionStatesEnum.ReadyToStart:
                        return EAuctionStatesDataContract.ReadyToStart;
                    case entities.EAuctionStatesEnum.Start:
                        return EAuctionStatesDataContract.Start;
                    case entities.EAuctionStatesEnum.Pause:
                        return EAuctionStatesDataContract.Pause;
                    case entities.EAuctionStatesEnum.Restart:
                        return EAuctionStatesDataContract.Restart;
                    case entities.EAuctionStatesEnum.Finish:
                        return EAuctionStatesDataContract.Finish;
                    case entities.EAuctionStatesEnum.Cancel:
                        return EAuctionStatesDataContract.Cancel;
                    case entities.EAuctionStatesEnum.Deprecated:
                        return EAuctionStatesDataContract.Deprecated;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        ///     Method to transform a entity List of (<see cref="entities.EAuctionStatesEnum" />) to service (data contract) List
        ///     of (<see cref="EAuctionStatesDataContract" />).
        /// </summary>
        /// <param name="enumList">Entity enum list (<see cref="entities.EAuctionStatesEnum" />) to be transformed.</param>
        /// <returns>Data contract enum list (<see cref="EAuctionStatesDataContract" />) value.</returns>
        public static CustomListDataContract<EAuctionStatesDataContract> Transform(CustomList<entities.EAuctionStatesEnum> enumList)
        {
            CustomListDataContract<EAuctionStatesDataContract> enumDcListValue = null;
            // Same rule as the other outbound lists: null or empty input gives null.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcListValue = new CustomListDataContract<EAuctionStatesDataContract>();
                // Items is created here because the loop adds to it.
                enumDcListValue.Items = new CustomList<EAuctionStatesDataContract>();
                enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // The items keep their source order, and the first unmapped state throws.
                    enumDcListValue.Items.Add(Transform(enumValue));
                }
            }

            return enumDcListValue;
        }

        /// <summary>
        ///     Method to transform a enumDataContractValue(of type <see cref="ContractExecutionTypeDataContract" />,
        ///     serializable enum) to enum
        ///     (of type <see cref="entities.ContractExecutionTypeEnum" />).
        /// </summary>
        /// <param name="enumDcValue">Serializable enum (<see cref="ContractExecutionTypeDataContract" />) to be transformed.</param>
        /// <returns>Entity enum (<see cref="entities.ContractExecutionTypeEnum" />) value.</returns>
        public static entities.ContractExecutionTypeEnum Transform(ContractExecutionTypeDataContract enumDcValue)
        {
            // Only the two completion types are mapped. Any other number a client sends for this
            // enum is rejected.
            switch (enumDcValue)
            {
                case ContractExecutionTypeDataContract.Percentage:
                    return entities.ContractExecutionTypeEnum.Percentage;
                case ContractExecutionTypeDataContract.ItemReception:
                    return entities.ContractExecutionTypeEnum.ItemReception;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        ///     Method to transform a (nullable) enumDataContractValue(of type <see cref="ContractExecutionTypeDataContract" />,
        ///     serializable enum) to
        ///     (nullable)enum (of type <see cref="entities.ContractExecutionTypeEnum" />).
        /// </summary>
        /// <param name="enumDcValue">
        ///     Nullable serializable enum (<see cref="ContractExecutionTypeDataContract" />) to be transformed.
        /// </param>
        /// <returns>Nullabe entity enum (<see cref="entities.ContractExecutionTypeEnum" />) value.</returns>
        public static entities.ContractExecutionTypeEnum? Transform(ContractExecutionTypeDataContract? enumDcValue)
        {
            // Null means no completion type was given and stays null. Only a non-null value is
            // checked.
            if (enumDcValue != null)
            {
                switch (enumDcValue.Value)
                {
                    case ContractExecutionTypeDataContract.Percentage:
                        return entities.ContractExecutionTypeEnum.Percentage;
                    case ContractExecutionTypeDataContract.ItemReception:
                        return entities.ContractExecutionTypeEnum.ItemReception;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        ///     Method to transform a enumDataContractListValue(of type <see cref="ContractExecutionTypeDataContract" />, List)
        ///     to enum
        ///     (of type <see cref="entities.ContractExecutionTypeEnum" />).
        /// </summary>
        /// <param name="enumDcListValue">
        ///     Serializable enum list(<see cref="ContractExecutionTypeDataContract" />,
        ///     <seealso cref="CustomListDataContract{T}" />) to be
        ///     transformed.
        /// </param>
        /// <returns>Entity enum List (<see cref="entities.ContractExecutionTypeEnum" />) value.</returns>
        public static CustomList<entities.ContractExecutionTypeEnum> Transform(
            CustomListDataContract<ContractExecutionTypeDataContract> enumDcListValue)
        {
            CustomList<entities.ContractExecutionTypeEnum> enumList = null;
            // Null or empty input gives null. For a non-empty list the paging flag is copied and
            // then each item is mapped.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<entities.ContractExecutionTypeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // One unsupported completion type in the list aborts the whole conversion.
                    enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        ///     Method to transform a enumValue(of type <see cref="entities.ContractExecutionTypeEnum" />) to serializable enum
        ///     (of type <see cref="ContractExecutionTypeDataContract" />, serializable enum).
        /// </summary>
        /// <param name="enumValue">Enum (<see cref="entities.ContractExecutionTypeEnum" />) vlaue to be transformed.</param>
        /// <returns>Serializable enum (<see cref="ContractExecutionTypeDataContract" />) value.</returns>
        public static ContractExecutionTypeDataContract Transform(entities.ContractExecutionTypeEnum enumValue)
        {
            // Outbound counterpart of the inbound switch. Both must list the same members, or a
            // value will pass one way and fail the other.
            switch (enumValue)
            {
                case entities.ContractExecutionTypeEnum.Percentage:
                    return ContractExecutionTypeDataContract.Percentage;
                case entities.ContractExecutionTypeEnum.ItemReception:
                    return ContractExecutionTypeDataContract.ItemReception;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        ///     Method to transform a (nullable)enumValue(of type <see cref="entities.ContractExecutionTypeEnum" />) to (nullable)
        ///     serializable
        ///     enum (of type <see cref="ContractExecutionTypeDataContract" />, serializable enum).
        /// </summary>
        /// <param name="enumValue">Nullable enum (<see cref="entities.ContractExecutionTypeEnum" />) vlaue to be transformed.</param>
        /// <returns>Nullable serializable enum (<see cref="ContractExecutionTypeDataContract" />) value.</returns>
        public static ContractExecutionTypeDataContract? Transform(entities.ContractExecutionTypeEnum? enumValue)
        {
            // Null passes through, and any non-null value outside the two types throws.
            if (enumValue != null)
            {
                switch (enumValue.Value)
                {
                    case entities.ContractExecutionTypeEnum.Percentage:
                        return ContractExecutionTypeDataContract.Percentage;
                    case entities.ContractExecutionTypeEnum.ItemReception:
                        return ContractExecutionTypeDataContract.ItemReception;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        ///     Method to transform a entity List of (<see cref="entities.ContractExecutionTypeEnum" />) to service (data contract)
        ///     List
        ///     of (<see cref="ContractExecutionTypeDataContract" />).
        /// </summary>
        /// <param name="enumList">Entity enum list (<see cref="entities.ContractExecutionTypeEnum" />) to be transformed.</param>
        /// <returns>Data contract enum list (<see cref="ContractExecutionTypeDataContract" />) value.</returns>
        public static CustomListDataContract<ContractExecutionTypeDataContract> Transform(
            CustomList<entities.ContractExecutionTypeEnum> enumList)
        {
            CustomListDataContract<ContractExecutionTypeDataContract> enumDcListValue = null;
            // Null or empty input gives a null data contract rather than an empty one.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcListValue = new CustomListDataContract<ContractExecutionTypeDataContract>();
                // Items is created before the loop, since the loop adds to it.
                enumDcListValue.Items = new CustomList<ContractExecutionTypeDataContract>();
                enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Each item is mapped in order, and the first unsupported value throws.
                    enumDcListValue.Items.Add(Transform(enumValue));
                }
            }

            return enumDcListValue;
        }
        #endregion
    }
}
