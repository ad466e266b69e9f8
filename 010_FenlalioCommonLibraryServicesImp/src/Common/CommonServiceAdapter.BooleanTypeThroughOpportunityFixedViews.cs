/*
 * Converts values between internal enum types and their DataContract counterparts, for plan
 * states, yes/no values, sample submission timing, origin workspaces and dossier fixed views.
 * Every conversion is a static overload named Transform, so the compiler picks the direction and
 * shape from the argument type: a plain value, a nullable value or a list. The list overloads call
 * the plain single-value overload for each item. The nullable overloads check for null and then
 * repeat the same comparison chain. Values are matched member by member by name, never by casting
 * the underlying number, and any value outside the known members throws NotSupportedException.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using System;
    using System.ServiceModel;
    using Collections;
    using Entities.Common;
    using Helpers;
    using SOA;
    using Contracts.Common;

    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps each of the seven PlanStateEnum members to the data contract member with the same
        /// name, comparing one at a time. An enum variable can hold any integer, so a value such as
        /// (PlanStateEnum)99 matches no branch and reaches the throw. A member added to
        /// PlanStateEnum without a branch here fails the same way.
        /// </summary>
        public static PlanStateDataContract Transform(PlanStateEnum enumValue)
        {

            if (enumValue == PlanStateEnum.Pending)
            {
                return PlanStateDataContract.Pending;
            }
            else if (enumValue == PlanStateEnum.Confirmed)
            {
                return PlanStateDataContract.Confirmed;
            }
            else if (enumValue == PlanStateEnum.Received)
            {
                return PlanStateDataContract.Received;
            }
            else if (enumValue == PlanStateEnum.PartiallyReceived)
            {
                return PlanStateDataContract.PartiallyReceived;
            }
            else if (enumValue == PlanStateEnum.Planned)
            {
                return PlanStateDataContract.Planned;
            }
            else if (enumValue == PlanStateEnum.Canceled)
            {
                return PlanStateDataContract.Canceled;
            }
            else if (enumValue == PlanStateEnum.Adhoc)
            {
                return PlanStateDataContract.Adhoc;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the mapping above: a null input returns null instead of throwing, so an
        /// absent state passes through as absent. Non-null values go through their own copy of the
        /// comparison chain rather than the plain overload, so a member added to the enums must be
        /// added to both chains.
        /// </summary>
        public static PlanStateDataContract? Transform(PlanStateEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == PlanStateEnum.Pending)
                {
                    return PlanStateDataContract.Pending;
                }
                else if (enumValue.Value == PlanStateEnum.Confirmed)
                {
                    return PlanStateDataContract.Confirmed;
                }
                else if (enumValue.Value == PlanStateEnum.Received)
                {
                    return PlanStateDataContract.Received;
                }
                else if (enumValue.Value == PlanStateEnum.PartiallyReceived)
                {
                    return PlanStateDataContract.PartiallyReceived;
                }
                else if (enumValue.Value == PlanStateEnum.Planned)
                {
                    return PlanStateDataContract.Planned;
                }
                else if (enumValue.Value == PlanStateEnum.Canceled)
                {
                    return PlanStateDataContract.Canceled;
                }
                else if (enumValue.Value == PlanStateEnum.Adhoc)
                {
                    return PlanStateDataContract.Adhoc;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a list of plan states into a list data contract. A null or empty input yields
        /// null rather than an empty contract, so callers must check for null. For example, an
        /// empty list whose HasMoreEntities is true returns null, and the flag is not carried over.
        /// </summary>
        public static CustomListDataContract<PlanStateDataContract> Transform(CustomList<PlanStateEnum> enumList)
        {

            CustomListDataContract<PlanStateDataContract> retValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                retValue = new CustomListDataContract<PlanStateDataContract>();
                // Items is assigned before the loop because every converted value is added through
                // retValue.Items.
                retValue.Items = new CustomList<PlanStateDataContract>();
                // Carries the source's HasMoreEntities flag unchanged. A list of [Pending, Adhoc]
                // with the flag set becomes a contract with Items [Pending, Adhoc] and the flag
                // set.
                retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (PlanStateEnum item in enumList)
                {
                    // item is non-nullable, so overload resolution picks the plain Transform. An
                    // unmapped value throws and aborts the whole list, and the entries already
                    // added are lost with retValue.
                    retValue.Items.Add(Transform(item));
                }
            }
            return retValue;
        }

        #region BooleanTypeEnum

        /// <summary>
        /// Maps the two BooleanTypeDataContract members, No and Yes, to BooleanTypeEnum by name.
        /// Any other underlying value throws NotSupportedException.
        /// </summary>
        public static BooleanTypeEnum Transform(BooleanTypeDataContract enumDcValue)
        {

            if (enumDcValue == BooleanTypeDataContract.No)
            {
                return BooleanTypeEnum.No;
            }
            else if (enumDcValue == BooleanTypeDataContract.Yes)
            {
                return BooleanTypeEnum.Yes;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Returns null for a null contract value. Unlike the other nullable overloads, the
        /// comparisons below use the nullable value directly. C# lifts == for nullable enums, and
        /// null has already been excluded, so the result is the same as comparing .Value.
        /// </summary>
        public static BooleanTypeEnum? Transform(BooleanTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == BooleanTypeDataContract.No)
                {
                    return BooleanTypeEnum.No;
                }
                else if (enumDcValue == BooleanTypeDataContract.Yes)
                {
                    return BooleanTypeEnum.Yes;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a list data contract of BooleanTypeDataContract into a CustomList of
        /// BooleanTypeEnum. A null contract or an empty contract gives null rather than an empty
        /// list.
        /// </summary>
        public static CustomList<BooleanTypeEnum> Transform(CustomListDataContract<BooleanTypeDataContract> enumDcListValue)
        {

            CustomList<BooleanTypeEnum> retValue = null;
            // The emptiness test reads Count on the contract object itself, and the loop then
            // reads from its Items collection.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retValue = new CustomList<BooleanTypeEnum>();
                // The HasMoreEntities flag is copied onto the new list before it is filled,
                // because the flag does not depend on the items.
                retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (BooleanTypeDataContract enumDcItem in enumDcListValue.Items)
                {
                    // Each item goes through the plain overload, so one unmapped value throws and
                    // no partial list is returned.
                    retValue.Add(Transform(enumDcItem));
                }
            }

            return retValue;

        }

        /// <summary>
        /// Reverse of the contract-to-enum mapping above: No and Yes map by name, and anything else
        /// throws. A round trip through both overloads returns the starting value for the two named
        /// members.
        /// </summary>
        public static BooleanTypeDataContract Transform(BooleanTypeEnum enumValue)
        {

            if (enumValue == BooleanTypeEnum.No)
            {
                return BooleanTypeDataContract.No;
            }
            else if (enumValue == BooleanTypeEnum.Yes)
            {
                return BooleanTypeDataContract.Yes;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null passes through as null. Non-null values are matched on .Value with the same two
        /// branches as the plain overload.
        /// </summary>
        public static BooleanTypeDataContract? Transform(BooleanTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == BooleanTypeEnum.No)
                {
                    return BooleanTypeDataContract.No;
                }
                else if (enumValue.Value == BooleanTypeEnum.Yes)
                {
                    return BooleanTypeDataContract.Yes;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same shape as the plan state list conversion. Null or empty input returns null.
        /// Otherwise a new contract gets a fresh Items list, the HasMoreEntities flag and one
        /// converted entry per item, in source order.
        /// </summary>
        public static CustomListDataContract<BooleanTypeDataContract> Transform(CustomList<BooleanTypeEnum> enumList)
        {

            CustomListDataContract<BooleanTypeDataContract> retValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                retValue = new CustomListDataContract<BooleanTypeDataContract>();
                retValue.Items = new CustomList<BooleanTypeDataContract>();
                retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (BooleanTypeEnum item in enumList)
                {
                    retValue.Items.Add(Transform(item));
                }
            }
            return retValue;
        }

        #endregion

        #region WhenWillSampleSubmissionBeRequiredEnumEnum

        /// <summary>
        /// Maps the two sample submission timing members, DuringRepliesEvaluation and
        /// DuringContractAcceptance, from the contract type to the internal enum. Anything else
        /// throws NotSupportedException.
        /// </summary>
        public static WhenWillSampleSubmissionBeRequiredEnumEnum Transform(WhenWillSampleSubmissionBeRequiredEnumDataContract enumDcValue)
        {

            if (enumDcValue == WhenWillSampleSubmissionBeRequiredEnumDataContract.DuringRepliesEvaluation)
            {
                return WhenWillSampleSubmissionBeRequiredEnumEnum.DuringRepliesEvaluation;
            }
            else if (enumDcValue == WhenWillSampleSubmissionBeRequiredEnumDataContract.DuringContractAcceptance)
            {
                return WhenWillSampleSubmissionBeRequiredEnumEnum.DuringContractAcceptance;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null yields null, so an absent timing stays absent. Otherwise the value is matched on
        /// .Value with the same two branches as the plain overload.
        /// </summary>
        public static WhenWillSampleSubmissionBeRequiredEnumEnum? Transform(WhenWillSampleSubmissionBeRequiredEnumDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == WhenWillSampleSubmissionBeRequiredEnumDataContract.DuringRepliesEvaluation)
                {
                    return WhenWillSampleSubmissionBeRequiredEnumEnum.DuringRepliesEvaluation;
                }
                else if (enumDcValue.Value == WhenWillSampleSubmissionBeRequiredEnumDataContract.DuringContractAcceptance)
                {
                    return WhenWillSampleSubmissionBeRequiredEnumEnum.DuringContractAcceptance;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a CustomList of the internal timing enum from a list data contract, returning
        /// null when the contract is null or its Count is zero. Order is preserved: Items
        /// [DuringContractAcceptance, DuringRepliesEvaluation] become an internal list in that same
        /// order, with HasMoreEntities copied over.
        /// </summary>
        public static CustomList<WhenWillSampleSubmissionBeRequiredEnumEnum> Transform(CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> enumDcListValue)
        {

            CustomList<WhenWillSampleSubmissionBeRequiredEnumEnum> retValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retValue = new CustomList<WhenWillSampleSubmissionBeRequiredEnumEnum>();
                retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (WhenWillSampleSubmissionBeRequiredEnumDataContract enumDcItem in enumDcListValue.Items)
                {
                    // A single unmapped entry throws from the plain overload and ends the whole
                    // conversion.
                    retValue.Add(Transform(enumDcItem));
                }
            }

            return retValue;

        }

        /// <summary>
        /// Contract-side counterpart of the mapping above. Together the two overloads form an exact
        /// round trip for the two named members, and every other value throws.
        /// </summary>
        public static WhenWillSampleSubmissionBeRequiredEnumDataContract Transform(WhenWillSampleSubmissionBeRequiredEnumEnum enumValue)
        {

            if (enumValue == WhenWillSampleSubmissionBeRequiredEnumEnum.DuringRepliesEvaluation)
            {
                return WhenWillSampleSubmissionBeRequiredEnumDataContract.DuringRepliesEvaluation;
            }
            else if (enumValue == WhenWillSampleSubmissionBeRequiredEnumEnum.DuringContractAcceptance)
            {
                return WhenWillSampleSubmissionBeRequiredEnumDataContract.DuringContractAcceptance;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null returns null. Non-null values are compared through .Value using a copy of the plain
        /// overload's branches, so both places need the same members.
        /// </summary>
        public static WhenWillSampleSubmissionBeRequiredEnumDataContract? Transform(WhenWillSampleSubmissionBeRequiredEnumEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == WhenWillSampleSubmissionBeRequiredEnumEnum.DuringRepliesEvaluation)
                {
                    return WhenWillSampleSubmissionBeRequiredEnumDataContract.DuringRepliesEvaluation;
                }
                else if (enumValue.Value == WhenWillSampleSubmissionBeRequiredEnumEnum.DuringContractAcceptance)
                {
                    return WhenWillSampleSubmissionBeRequiredEnumDataContract.DuringContractAcceptance;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Turns an internal list of timings into a list data contract. A null or empty list gives
        /// null, and one failed item conversion throws out of the whole call.
        /// </summary>
        public static CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> Transform(CustomList<WhenWillSampleSubmissionBeRequiredEnumEnum> enumList)
        {

            CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> retValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                retValue = new CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract>();
                retValue.Items = new CustomList<WhenWillSampleSubmissionBeRequiredEnumDataContract>();
                retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (WhenWillSampleSubmissionBeRequiredEnumEnum item in enumList)
                {
                    retValue.Items.Add(Transform(item));
                }
            }
            return retValue;
        }


        #endregion

        #region OriginMvcEnum

        /// <summary>
        /// Maps the origin contract value, BuyerDossierWorkspace or OpportunityDossierWorkspace, to
        /// OriginMvcEnum by name. Any other value throws NotSupportedException.
        /// </summary>
        public static OriginMvcEnum Transform(OriginMvcDataContract enumDcValue)
        {

            if (enumDcValue == OriginMvcDataContract.BuyerDossierWorkspace)
            {
                return OriginMvcEnum.BuyerDossierWorkspace;
            }
            else if (enumDcValue == OriginMvcDataContract.OpportunityDossierWorkspace)
            {
                return OriginMvcEnum.OpportunityDossierWorkspace;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null in gives null out. Otherwise the two origin members are compared on .Value, and
        /// anything else throws.
        /// </summary>
        public static OriginMvcEnum? Transform(OriginMvcDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == OriginMvcDataContract.BuyerDossierWorkspace)
                {
                    return OriginMvcEnum.BuyerDossierWorkspace;
                }
                else if (enumDcValue.Value == OriginMvcDataContract.OpportunityDossierWorkspace)
                {
                    return OriginMvcEnum.OpportunityDossierWorkspace;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a list data contract of origins into a CustomList. Null or empty input gives
        /// null. Otherwise HasMoreEntities is copied first and the items are then converted one by
        /// one through the plain overload.
        /// </summary>
        public static CustomList<OriginMvcEnum> Transform(CustomListDataContract<OriginMvcDataContract> enumDcListValue)
        {

            CustomList<OriginMvcEnum> retValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retValue = new CustomList<OriginMvcEnum>();
                retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (OriginMvcDataContract enumDcItem in enumDcListValue.Items)
                {
                    retValue.Add(Transform(enumDcItem));
                }
            }

            return retValue;

        }

        /// <summary>
        /// Reverse origin mapping, member by member by name, with NotSupportedException for values
        /// outside the two members.
        /// </summary>
        public static OriginMvcDataContract Transform(OriginMvcEnum enumValue)
        {

            if (enumValue == OriginMvcEnum.BuyerDossierWorkspace)
            {
                return OriginMvcDataContract.BuyerDossierWorkspace;
            }
            else if (enumValue == OriginMvcEnum.OpportunityDossierWorkspace)
            {
                return OriginMvcDataContract.OpportunityDossierWorkspace;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Keeps null as null so optional origins survive the conversion. Non-null values follow
        /// the same two branches as the plain overload.
        /// </summary>
        public static OriginMvcDataContract? Transform(OriginMvcEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == OriginMvcEnum.BuyerDossierWorkspace)
                {
                    return OriginMvcDataContract.BuyerDossierWorkspace;
                }
                else if (enumValue.Value == OriginMvcEnum.OpportunityDossierWorkspace)
                {
                    return OriginMvcDataContract.OpportunityDossierWorkspace;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// List form of the origin conversion toward the contract. It creates the contract and its
        /// Items list only when there is at least one entry to convert, and returns null otherwise.
        /// </summary>
        public static CustomListDataContract<OriginMvcDataContract> Transform(CustomList<OriginMvcEnum> enumList)
        {

            CustomListDataContract<OriginMvcDataContract> retValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                retValue = new CustomListDataContract<OriginMvcDataContract>();
                retValue.Items = new CustomList<OriginMvcDataContract>();
                retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (OriginMvcEnum item in enumList)
                {
                    retValue.Items.Add(Transform(item));
                }
            }
            return retValue;
        }

        #endregion


        #region OpportunityDossierWorkspaceFixedViewsEnum

        /// <summary>
        /// Maps the eight fixed view contract members, from RECEIVED through FAVORITES, to the
        /// internal enum members with the same names. The comparisons run in the order written and
        /// stop at the first match. A value outside the eight throws NotSupportedException.
        /// </summary>
        public static OpportunityDossierWorkspaceFixedViewsEnum Transform(OpportunityDossierWorkspaceFixedViewsDataContract enumDcValue)
        {

            if (enumDcValue ==  OpportunityDossierWorkspaceFixedViewsDataContract.RECEIVED)
            {
                return OpportunityDossierWorkspaceFixedViewsEnum.RECEIVED;
            }
            else if (enumDcValue == OpportunityDossierWorkspaceFixedViewsDataContract.WITHINTEREST)
            {
                return OpportunityDossierWorkspaceFixedViewsEnum.WITHINTEREST;
            }
            else if (enumDcValue == OpportunityDossierWorkspaceFixedViewsDataContract.INREPLY)
            {
                return OpportunityDossierWorkspaceFixedViewsEnum.INREPLY;
            }
            else if (enumDcValue == OpportunityDossierWorkspaceFixedViewsDataContract.REPLIED)
            {
                return OpportunityDossierWorkspaceFixedViewsEnum.REPLIED;
            }
            else if (enumDcValue == OpportunityDossierWorkspaceFixedViewsDataContract.AWARDED)
            {
                return OpportunityDossierWorkspaceFixedViewsEnum.AWARDED;
            }
            else if (enumDcValue == OpportunityDossierWorkspaceFixedViewsDataContract.LOST)
            {
                return OpportunityDossierWorkspaceFixedViewsEnum.LOST;
            }
            else if (enumDcValue == OpportunityDossierWorkspaceFixedViewsDataContract.EXPIREDDECLINED)
            {
                return OpportunityDossierWorkspaceFixedViewsEnum.EXPIREDDECLINED;
            }
            else if (enumDcValue == OpportunityDossierWorkspaceFixedViewsDataContract.FAVORITES)
            {
                return OpportunityDossierWorkspaceFixedViewsEnum.FAVORITES;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null input returns null. Otherwise the same eight comparisons are made against .Value. A
        /// view added to the enums must be added to this chain and to the one above, or it throws
        /// here.
        /// </summary>
        public static OpportunityDossierWorkspaceFixedViewsEnum? Transform(OpportunityDossierWorkspaceFixedViewsDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == OpportunityDossierWorkspaceFixedViewsDataContract.RECEIVED)
                {
                    return OpportunityDossierWorkspaceFixedViewsEnum.RECEIVED;
                }
                else if (enumDcValue.Value == OpportunityDossierWorkspaceFixedViewsDataContract.WITHINTEREST)
                {
                    return OpportunityDossierWorkspaceFixedViewsEnum.WITHINTEREST;
                }
                else if (enumDcValue.Value == OpportunityDossierWorkspaceFixedViewsDataContract.INREPLY)
                {
                    return OpportunityDossierWorkspaceFixedViewsEnum.INREPLY;
                }
                else if (enumDcValue.Value == OpportunityDossierWorkspaceFixedViewsDataContract.REPLIED)
                {
                    return OpportunityDossierWorkspaceFixedViewsEnum.REPLIED;
                }
                else if (enumDcValue.Value == OpportunityDossierWorkspaceFixedViewsDataContract.AWARDED)
                {
                    return OpportunityDossierWorkspaceFixedViewsEnum.AWARDED;
                }
                else if (enumDcValue.Value == OpportunityDossierWorkspaceFixedViewsDataContract.LOST)
                {
                    return OpportunityDossierWorkspaceFixedViewsEnum.LOST;
                }
                else if (enumDcValue.Value == OpportunityDossierWorkspaceFixedViewsDataContract.EXPIREDDECLINED)
                {
                    return OpportunityDossierWorkspaceFixedViewsEnum.EXPIREDDECLINED;
                }
                else if (enumDcValue.Value == OpportunityDossierWorkspaceFixedViewsDataContract.FAVORITES)
                {
                    return OpportunityDossierWorkspaceFixedViewsEnum.FAVORITES;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a list data contract of fixed views into a CustomList, returning null for a
        /// null contract or a zero Count. For example, Items [FAVORITES, LOST] with HasMoreEntities
        /// false give the list [FAVORITES, LOST] with the flag false.
        /// </summary>
        public static CustomList<OpportunityDossierWorkspaceFixedViewsEnum> Transform(CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract> enumDcListValue)
        {

            CustomList<OpportunityDossierWorkspaceFixedViewsEnum> retValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retValue = new CustomList<OpportunityDossierWorkspaceFixedViewsEnum>();
                retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (OpportunityDossierWorkspaceFixedViewsDataContract enumDcItem in enumDcListValue.Items)
                {
                    // Each entry uses the plain overload, so any unmapped view throws and the
                    // partly built list is dropped.
                    retValue.Add(Transform(enumDcItem));
                }
            }

            return retValue;

        }


        #endregion

    }
}
