/*
 * Converts enumeration values from the service data-contract types to the entity types of the
 * common library, and back, by comparing each value against named members one at a time. Item
 * integration state and service enum are converted in both directions, while plan state is
 * converted only from contract to entity. Each enum has overloads for a plain value, a nullable
 * value and a list. Nullable overloads pass null through, list overloads return null for a null or
 * empty list and otherwise convert items one by one while carrying over HasMoreEntities, and any
 * value without a named branch throws NotSupportedException. Every method is static and they share
 * no state.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using EntityServices = Fenlalio.CommonLibrary.Services.Contracts.Common;
using CommonEntities = Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a nullable contract integration state to the entity enum. The match is by member
        /// name, not by numeric value, so the two enums need not number their members the same way;
        /// null input returns null.
        /// </summary>
        public static CommonEntities.ItemIntegrationStateEnumEnum? Transform(EntityServices.ItemIntegrationStateEnumDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                // Branches are tried top to bottom and the first match returns. For example,
                // Approved fails the NotStarted and PendingApproval checks and then returns entity
                // Approved. Each member maps to its same-named counterpart, so the order of the
                // checks does not change any result.
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.NotStarted)
                    return CommonEntities.ItemIntegrationStateEnumEnum.NotStarted;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.PendingApproval)
                    return CommonEntities.ItemIntegrationStateEnumEnum.PendingApproval;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Approved)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Approved;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Refused)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Refused;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.RefusedByBalance)
                    return CommonEntities.ItemIntegrationStateEnumEnum.RefusedByBalance;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Generated)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Generated;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.WithObligation)
                    return CommonEntities.ItemIntegrationStateEnumEnum.WithObligation;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Canceled)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Canceled;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.WithContract)
                    return CommonEntities.ItemIntegrationStateEnumEnum.WithContract;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.WithCommitment)
                    return CommonEntities.ItemIntegrationStateEnumEnum.WithCommitment;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.WithPrecontractualRegister)
                    return CommonEntities.ItemIntegrationStateEnumEnum.WithPrecontractualRegister;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Transacted)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Transacted;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Unauthorized)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Unauthorized;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Transferred)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Transferred;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Error)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Error;
                // Exito is carried across under the same name, like every other member, with no
                // translation to another state.
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Exito)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Exito;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Unknown)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Unknown;

                // Reached when the value matches none of the named branches, such as an integer
                // cast to the enum or a member added to the contract enum without a branch here.
                // Adding a member to either enum needs a branch in every direction, or conversions
                // of that member throw.
                throw new NotSupportedException();
            }
            // Null maps to null rather than to a member such as Unknown, so callers must keep
            // treating the result as possibly empty.
            return null;
        }
        /// <summary>
        /// Converts a paged contract list of integration states into an entity list, preserving
        /// item order and the paging flag.
        /// </summary>
        public static CustomList<CommonEntities.ItemIntegrationStateEnumEnum> Transform(CustomListDataContract<EntityServices.ItemIntegrationStateEnumDataContract> enumDcListValue)
        {
            // Result stays null both for a null input and for one whose Count is zero, so callers
            // never get an empty list back and must check for null.
            CustomList<CommonEntities.ItemIntegrationStateEnumEnum> result = null;
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                result = new CustomList<CommonEntities.ItemIntegrationStateEnumEnum>();
                // HasMoreEntities is copied so a paged result still tells the caller that more
                // items exist beyond this batch.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Elements are read from the wrapper's Items list while emptiness was judged by
                // the wrapper's Count. Items are converted in order, one output per input. An
                // unmapped member throws out of the loop, and no partial list reaches the caller.
                foreach (EntityServices.ItemIntegrationStateEnumDataContract enumDcValue in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Non-nullable entity-to-contract mapping for integration states: there is no null path,
        /// and every listed member returns its same-named contract member.
        /// </summary>
        public static EntityServices.ItemIntegrationStateEnumDataContract Transform(CommonEntities.ItemIntegrationStateEnumEnum enumValue)
        {
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.NotStarted)
                return EntityServices.ItemIntegrationStateEnumDataContract.NotStarted;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.PendingApproval)
                return EntityServices.ItemIntegrationStateEnumDataContract.PendingApproval;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Approved)
                return EntityServices.ItemIntegrationStateEnumDataContract.Approved;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Refused)
                return EntityServices.ItemIntegrationStateEnumDataContract.Refused;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.RefusedByBalance)
                return EntityServices.ItemIntegrationStateEnumDataContract.RefusedByBalance;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Generated)
                return EntityServices.ItemIntegrationStateEnumDataContract.Generated;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.WithObligation)
                return EntityServices.ItemIntegrationStateEnumDataContract.WithObligation;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Canceled)
                return EntityServices.ItemIntegrationStateEnumDataContract.Canceled;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.WithContract)
                return EntityServices.ItemIntegrationStateEnumDataContract.WithContract;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.WithCommitment)
                return EntityServices.ItemIntegrationStateEnumDataContract.WithCommitment;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.WithPrecontractualRegister)
                return EntityServices.ItemIntegrationStateEnumDataContract.WithPrecontractualRegister;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Transacted)
                return EntityServices.ItemIntegrationStateEnumDataContract.Transacted;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Unauthorized)
                return EntityServices.ItemIntegrationStateEnumDataContract.Unauthorized;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Transferred)
                return EntityServices.ItemIntegrationStateEnumDataContract.Transferred;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Error)
                return EntityServices.ItemIntegrationStateEnumDataContract.Error;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Exito)
                return EntityServices.ItemIntegrationStateEnumDataContract.Exito;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Unknown)
                return EntityServices.ItemIntegrationStateEnumDataContract.Unknown;

            // Same failure rule as the reverse direction: an entity value outside the listed
            // members throws instead of falling back to Unknown or Error.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Repeats the member-by-member comparisons of the non-nullable overload instead of calling
        /// it, so a change to the mapping has to be made in both places to keep them consistent.
        /// </summary>
        public static EntityServices.ItemIntegrationStateEnumDataContract? Transform(CommonEntities.ItemIntegrationStateEnumEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.NotStarted)
                    return EntityServices.ItemIntegrationStateEnumDataContract.NotStarted;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.PendingApproval)
                    return EntityServices.ItemIntegrationStateEnumDataContract.PendingApproval;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Approved)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Approved;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Refused)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Refused;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.RefusedByBalance)
                    return EntityServices.ItemIntegrationStateEnumDataContract.RefusedByBalance;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Generated)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Generated;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.WithObligation)
                    return EntityServices.ItemIntegrationStateEnumDataContract.WithObligation;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Canceled)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Canceled;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.WithContract)
                    return EntityServices.ItemIntegrationStateEnumDataContract.WithContract;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.WithCommitment)
                    return EntityServices.ItemIntegrationStateEnumDataContract.WithCommitment;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.WithPrecontractualRegister)
                    return EntityServices.ItemIntegrationStateEnumDataContract.WithPrecontractualRegister;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Transacted)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Transacted;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Unauthorized)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Unauthorized;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Transferred)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Transferred;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Error)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Error;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Exito)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Exito;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Unknown)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Unknown;
                throw new NotSupportedException();
            }
            // Null passes through as null, mirroring the contract-to-entity nullable overload.
            return null;
        }
        /// <summary>
        /// Converts an entity list of integration states into the contract list form used by the
        /// service layer.
        /// </summary>
        public static CustomListDataContract<EntityServices.ItemIntegrationStateEnumDataContract> Transform(CustomList<CommonEntities.ItemIntegrationStateEnumEnum> enumList)
        {
            CustomListDataContract<EntityServices.ItemIntegrationStateEnumDataContract> result = null;
            // A null list and a list with zero items both produce null, matching the rule of the
            // reverse list conversion.
            if ((enumList != null) && (enumList.Count > 0))
            {
                result = new CustomListDataContract<EntityServices.ItemIntegrationStateEnumDataContract>();
                // The contract form holds its elements inside an Items list, whereas the entity
                // list holds them directly. The contract-to-entity list overloads read elements
                // back through that same Items property.
                result.Items = new CustomList<EntityServices.ItemIntegrationStateEnumDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                // Each element is an exact match for the non-nullable entity overload, so that
                // overload converts it and its contract result is added directly.
                foreach (CommonEntities.ItemIntegrationStateEnumEnum enumValue in enumList)
                {
                    result.Items.Add(Transform(enumValue));
                }
            }
            return result;
        }
        /// <summary>
        /// Service enum has two mapped members, Simple and Universal, each mapped to its same-named
        /// counterpart.
        /// </summary>
        public static CommonEntities.ServiceEnumEnum Transform(EntityServices.ServiceEnumDataContract enumDcValue)
        {
            if (enumDcValue == EntityServices.ServiceEnumDataContract.Simple)
                return CommonEntities.ServiceEnumEnum.Simple;
            if (enumDcValue == EntityServices.ServiceEnumDataContract.Universal)
                return CommonEntities.ServiceEnumEnum.Universal;

            // Any value other than Simple or Universal throws, for example an integer cast to the
            // contract enum.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable form of the service enum conversion: null returns null, and a present value
        /// goes through the same two comparisons.
        /// </summary>
        public static CommonEntities.ServiceEnumEnum? Transform(EntityServices.ServiceEnumDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == EntityServices.ServiceEnumDataContract.Simple)
                    return CommonEntities.ServiceEnumEnum.Simple;
                if (enumDcValue.Value == EntityServices.ServiceEnumDataContract.Universal)
                    return CommonEntities.ServiceEnumEnum.Universal;
                // A present value that is neither member throws, just as in the non-nullable
                // overload.
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Converts a contract list of service enum values. A null or empty input returns null, and
        /// otherwise the paging flag is copied.
        /// </summary>
        public static CustomList<CommonEntities.ServiceEnumEnum> Transform(CustomListDataContract<EntityServices.ServiceEnumDataContract> enumDcListValue)
        {
            CustomList<CommonEntities.ServiceEnumEnum> result = null;
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                result = new CustomList<CommonEntities.ServiceEnumEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (EntityServices.ServiceEnumDataContract enumDcValue in enumDcListValue.Items)
                {
                    // The loop variable is non-nullable, so the element is converted by the plain
                    // contract-to-entity overload and its result is added as is.
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Reverse mapping for the service enum. With only two members, a value outside Simple and
        /// Universal throws.
        /// </summary>
        public static EntityServices.ServiceEnumDataContract Transform(CommonEntities.ServiceEnumEnum enumValue)
        {
            if (enumValue == CommonEntities.ServiceEnumEnum.Simple)
                return EntityServices.ServiceEnumDataContract.Simple;
            if (enumValue == CommonEntities.ServiceEnumEnum.Universal)
                return EntityServices.ServiceEnumDataContract.Universal;

            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable reverse mapping. Its branches duplicate the non-nullable overload, so any new
        /// member needs a branch in both.
        /// </summary>
        public static EntityServices.ServiceEnumDataContract? Transform(CommonEntities.ServiceEnumEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == CommonEntities.ServiceEnumEnum.Simple)
                    return EntityServices.ServiceEnumDataContract.Simple;
                if (enumValue.Value == CommonEntities.ServiceEnumEnum.Universal)
                    return EntityServices.ServiceEnumDataContract.Universal;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Builds a contract list from an entity list of service enum values. Element order is
        /// preserved, HasMoreEntities is carried over, and null or empty input yields null.
        /// </summary>
        public static CustomListDataContract<EntityServices.ServiceEnumDataContract> Transform(CustomList<CommonEntities.ServiceEnumEnum> enumList)
        {
            CustomListDataContract<EntityServices.ServiceEnumDataContract> result = null;
            if ((enumList != null) && (enumList.Count > 0))
            {
                result = new CustomListDataContract<EntityServices.ServiceEnumDataContract>();
                result.Items = new CustomList<EntityServices.ServiceEnumDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (CommonEntities.ServiceEnumEnum enumValue in enumList)
                {
                    // Each element goes through the non-nullable entity-to-contract overload, so
                    // one unmapped value aborts the whole conversion with NotSupportedException.
                    result.Items.Add(Transform(enumValue));
                }
            }
            return result;
        }
        /// <summary>
        /// Plan state has seven mapped members. For example, PartiallyReceived fails the Pending,
        /// Confirmed and Received checks and returns on the fourth comparison.
        /// </summary>
        public static CommonEntities.PlanStateEnum Transform(EntityServices.PlanStateDataContract enumDcValue)
        {
            if (enumDcValue == EntityServices.PlanStateDataContract.Pending)
                return CommonEntities.PlanStateEnum.Pending;
            if (enumDcValue == EntityServices.PlanStateDataContract.Confirmed)
                return CommonEntities.PlanStateEnum.Confirmed;
            if (enumDcValue == EntityServices.PlanStateDataContract.Received)
                return CommonEntities.PlanStateEnum.Received;
            if (enumDcValue == EntityServices.PlanStateDataContract.PartiallyReceived)
                return CommonEntities.PlanStateEnum.PartiallyReceived;
            if (enumDcValue == EntityServices.PlanStateDataContract.Planned)
                return CommonEntities.PlanStateEnum.Planned;
            if (enumDcValue == EntityServices.PlanStateDataContract.Canceled)
                return CommonEntities.PlanStateEnum.Canceled;
            if (enumDcValue == EntityServices.PlanStateDataContract.Adhoc)
                return CommonEntities.PlanStateEnum.Adhoc;

            // A plan state with no named branch, including any member later added to the contract
            // enum, throws here.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable plan state conversion: null returns null, and a present value is matched
        /// against the same seven members.
        /// </summary>
        public static CommonEntities.PlanStateEnum? Transform(EntityServices.PlanStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Pending)
                    return CommonEntities.PlanStateEnum.Pending;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Confirmed)
                    return CommonEntities.PlanStateEnum.Confirmed;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Received)
                    return CommonEntities.PlanStateEnum.Received;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.PartiallyReceived)
                    return CommonEntities.PlanStateEnum.PartiallyReceived;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Planned)
                    return CommonEntities.PlanStateEnum.Planned;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Canceled)
                    return CommonEntities.PlanStateEnum.Canceled;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Adhoc)
                    return CommonEntities.PlanStateEnum.Adhoc;
                // A present value outside the seven members throws rather than becoming null, so
                // null output always means null input.
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Converts a contract list of plan states to an entity list. It follows the same
        /// null-or-empty rule and paging-flag copy as the other list conversions.
        /// </summary>
        public static CustomList<CommonEntities.PlanStateEnum> Transform(CustomListDataContract<EntityServices.PlanStateDataContract> enumDcListValue)
        {
            CustomList<CommonEntities.PlanStateEnum> result = null;
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                result = new CustomList<CommonEntities.PlanStateEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (EntityServices.PlanStateDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Non-nullable elements resolve to the plain plan state overload, so each
                    // converted value is a plain entity member and an unmapped one ends the loop
                    // with an exception.
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }
    }
}
