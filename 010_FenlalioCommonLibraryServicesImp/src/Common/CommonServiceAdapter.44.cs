using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using EntityServices = Fenlalio.CommonLibrary.Services.Contracts.Common;
using CommonEntities = Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Each overload maps one status member to the member of the same name on the other side. A
    /// value with no named match, such as an integer cast to the enum type, raises
    /// NotSupportedException instead of being passed through.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Turns a service-side integration state into the business form. Null stays null. A value
        /// with no mapping throws.
        /// </summary>
        public static CommonEntities.ItemIntegrationStateEnumEnum? Transform(EntityServices.ItemIntegrationStateEnumDataContract? enumDcValue)
        {
            // Only a missing value gives null. A present value either maps or throws, so null
            // never stands for an unmapped state.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Failed)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Failed;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.New)
                    return CommonEntities.ItemIntegrationStateEnumEnum.New;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Retrying)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Retrying;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Success)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Success;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Waiting)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Waiting;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Stopped)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Stopped;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.VerificationFailed)
                    return CommonEntities.ItemIntegrationStateEnumEnum.VerificationFailed;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.VerificationRetrying)
                    return CommonEntities.ItemIntegrationStateEnumEnum.VerificationRetrying;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.ImportSuccess)
                    return CommonEntities.ItemIntegrationStateEnumEnum.ImportSuccess;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.ImportFailed)
                    return CommonEntities.ItemIntegrationStateEnumEnum.ImportFailed;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.InProcessing)
                    return CommonEntities.ItemIntegrationStateEnumEnum.InProcessing;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.Duplicated)
                    return CommonEntities.ItemIntegrationStateEnumEnum.Duplicated;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.VerificationInProcessing)
                    return CommonEntities.ItemIntegrationStateEnumEnum.VerificationInProcessing;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowPassed)
                    return CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowPassed;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowFailed)
                    return CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowFailed;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowRetrying)
                    return CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowRetrying;
                if (enumDcValue.Value == EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowInProcessing)
                    return CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowInProcessing;

                // This is reached only by a value outside the named members. Adding a member to
                // either enum needs a branch here and in all three reverse overloads.
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// A null or empty list gives null, not an empty list, so callers must check for null. One
        /// unmapped element throws and no partial list is returned.
        /// </summary>
        public static CustomList<CommonEntities.ItemIntegrationStateEnumEnum> Transform(CustomListDataContract<EntityServices.ItemIntegrationStateEnumDataContract> enumDcListValue)
        {
            CustomList<CommonEntities.ItemIntegrationStateEnumEnum> result = null;
            // The emptiness test reads Count on the contract, while the loop walks its Items.
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                result = new CustomList<CommonEntities.ItemIntegrationStateEnumEnum>();
                // Copied so the receiver still knows whether more entries exist past this page.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (EntityServices.ItemIntegrationStateEnumDataContract enumDcValue in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Non-nullable business-to-service mapping. The list overload relies on it.
        /// </summary>
        public static EntityServices.ItemIntegrationStateEnumDataContract Transform(CommonEntities.ItemIntegrationStateEnumEnum enumValue)
        {
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Failed)
                return EntityServices.ItemIntegrationStateEnumDataContract.Failed;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.New)
                return EntityServices.ItemIntegrationStateEnumDataContract.New;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Retrying)
                return EntityServices.ItemIntegrationStateEnumDataContract.Retrying;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Success)
                return EntityServices.ItemIntegrationStateEnumDataContract.Success;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Waiting)
                return EntityServices.ItemIntegrationStateEnumDataContract.Waiting;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Stopped)
                return EntityServices.ItemIntegrationStateEnumDataContract.Stopped;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.VerificationFailed)
                return EntityServices.ItemIntegrationStateEnumDataContract.VerificationFailed;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.VerificationRetrying)
                return EntityServices.ItemIntegrationStateEnumDataContract.VerificationRetrying;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.ImportSuccess)
                return EntityServices.ItemIntegrationStateEnumDataContract.ImportSuccess;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.ImportFailed)
                return EntityServices.ItemIntegrationStateEnumDataContract.ImportFailed;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.InProcessing)
                return EntityServices.ItemIntegrationStateEnumDataContract.InProcessing;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.Duplicated)
                return EntityServices.ItemIntegrationStateEnumDataContract.Duplicated;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.VerificationInProcessing)
                return EntityServices.ItemIntegrationStateEnumDataContract.VerificationInProcessing;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowPassed)
                return EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowPassed;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowFailed)
                return EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowFailed;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowRetrying)
                return EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowRetrying;
            if (enumValue == CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowInProcessing)
                return EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowInProcessing;

            // This runs only for a value outside the named members. It must stay in step with the
            // nullable overload below.
            throw new NotSupportedException();
        }
        /// <summary>
        /// This is the nullable form of the mapping above. Null gives null, and an unmapped present
        /// value throws.
        /// </summary>
        public static EntityServices.ItemIntegrationStateEnumDataContract? Transform(CommonEntities.ItemIntegrationStateEnumEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Failed)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Failed;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.New)
                    return EntityServices.ItemIntegrationStateEnumDataContract.New;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Retrying)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Retrying;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Success)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Success;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Waiting)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Waiting;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Stopped)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Stopped;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.VerificationFailed)
                    return EntityServices.ItemIntegrationStateEnumDataContract.VerificationFailed;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.VerificationRetrying)
                    return EntityServices.ItemIntegrationStateEnumDataContract.VerificationRetrying;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.ImportSuccess)
                    return EntityServices.ItemIntegrationStateEnumDataContract.ImportSuccess;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.ImportFailed)
                    return EntityServices.ItemIntegrationStateEnumDataContract.ImportFailed;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.InProcessing)
                    return EntityServices.ItemIntegrationStateEnumDataContract.InProcessing;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.Duplicated)
                    return EntityServices.ItemIntegrationStateEnumDataContract.Duplicated;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.VerificationInProcessing)
                    return EntityServices.ItemIntegrationStateEnumDataContract.VerificationInProcessing;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowPassed)
                    return EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowPassed;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowFailed)
                    return EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowFailed;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowRetrying)
                    return EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowRetrying;
                if (enumValue.Value == CommonEntities.ItemIntegrationStateEnumEnum.WorkFlowInProcessing)
                    return EntityServices.ItemIntegrationStateEnumDataContract.WorkFlowInProcessing;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// A null or empty list gives null. Otherwise HasMoreEntities is carried over and each
        /// element is mapped in order.
        /// </summary>
        public static CustomListDataContract<EntityServices.ItemIntegrationStateEnumDataContract> Transform(CustomList<CommonEntities.ItemIntegrationStateEnumEnum> enumList)
        {
            CustomListDataContract<EntityServices.ItemIntegrationStateEnumDataContract> result = null;
            if ((enumList != null) && (enumList.Count > 0))
            {
                // The contract starts without Items, so it is created here before any element is
                // added.
                result = new CustomListDataContract<EntityServices.ItemIntegrationStateEnumDataContract>();
                result.Items = new CustomList<EntityServices.ItemIntegrationStateEnumDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (CommonEntities.ItemIntegrationStateEnumEnum enumValue in enumList)
                {
                    // This uses the non-nullable overload, so an unmapped element throws and
                    // discards the whole result.
                    result.Items.Add(Transform(enumValue));
                }
            }
            return result;
        }
        /// <summary>
        /// Only Common and Membership are mapped. Any other service kind throws.
        /// </summary>
        public static CommonEntities.ServiceEnumEnum Transform(EntityServices.ServiceEnumDataContract enumDcValue)
        {
            if (enumDcValue == EntityServices.ServiceEnumDataContract.Common)
                return CommonEntities.ServiceEnumEnum.Common;
            if (enumDcValue == EntityServices.ServiceEnumDataContract.Membership)
                return CommonEntities.ServiceEnumEnum.Membership;

            throw new NotSupportedException();
        }
        /// <summary>
        /// Null gives null. Any value other than Common or Membership throws.
        /// </summary>
        public static CommonEntities.ServiceEnumEnum? Transform(EntityServices.ServiceEnumDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == EntityServices.ServiceEnumDataContract.Common)
                    return CommonEntities.ServiceEnumEnum.Common;
                if (enumDcValue.Value == EntityServices.ServiceEnumDataContract.Membership)
                    return CommonEntities.ServiceEnumEnum.Membership;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// A null or empty list gives null. The paging flag is copied, and each element is mapped
        /// in order.
        /// </summary>
        public static CustomList<CommonEntities.ServiceEnumEnum> Transform(CustomListDataContract<EntityServices.ServiceEnumDataContract> enumDcListValue)
        {
            CustomList<CommonEntities.ServiceEnumEnum> result = null;
            // The emptiness test reads Count on the contract, while the loop walks its Items.
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                result = new CustomList<CommonEntities.ServiceEnumEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (EntityServices.ServiceEnumDataContract enumDcValue in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Business-to-service mapping for service kinds. Only Common and Membership are accepted.
        /// </summary>
        public static EntityServices.ServiceEnumDataContract Transform(CommonEntities.ServiceEnumEnum enumValue)
        {
            if (enumValue == CommonEntities.ServiceEnumEnum.Common)
                return EntityServices.ServiceEnumDataContract.Common;
            if (enumValue == CommonEntities.ServiceEnumEnum.Membership)
                return EntityServices.ServiceEnumDataContract.Membership;

            throw new NotSupportedException();
        }
        /// <summary>
        /// This is the nullable form of the mapping above. Null stays null.
        /// </summary>
        public static EntityServices.ServiceEnumDataContract? Transform(CommonEntities.ServiceEnumEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == CommonEntities.ServiceEnumEnum.Common)
                    return EntityServices.ServiceEnumDataContract.Common;
                if (enumValue.Value == CommonEntities.ServiceEnumEnum.Membership)
                    return EntityServices.ServiceEnumDataContract.Membership;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// A null or empty list gives null, not an empty contract. One unmapped element throws for
        /// the whole list.
        /// </summary>
        public static CustomListDataContract<EntityServices.ServiceEnumDataContract> Transform(CustomList<CommonEntities.ServiceEnumEnum> enumList)
        {
            CustomListDataContract<EntityServices.ServiceEnumDataContract> result = null;
            if ((enumList != null) && (enumList.Count > 0))
            {
                result = new CustomListDataContract<EntityServices.ServiceEnumDataContract>();
                // Items is created before the loop, because the new contract holds no list yet.
                result.Items = new CustomList<EntityServices.ServiceEnumDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (CommonEntities.ServiceEnumEnum enumValue in enumList)
                {
                    result.Items.Add(Transform(enumValue));
                }
            }
            return result;
        }
        /// <summary>
        /// Seven plan states are mapped by name. Any other value throws NotSupportedException.
        /// </summary>
        public static CommonEntities.PlanStateEnum Transform(EntityServices.PlanStateDataContract enumDcValue)
        {
            if (enumDcValue == EntityServices.PlanStateDataContract.Draft)
                return CommonEntities.PlanStateEnum.Draft;
            if (enumDcValue == EntityServices.PlanStateDataContract.Reserved)
                return CommonEntities.PlanStateEnum.Reserved;
            if (enumDcValue == EntityServices.PlanStateDataContract.Shared)
                return CommonEntities.PlanStateEnum.Shared;
            if (enumDcValue == EntityServices.PlanStateDataContract.Integrated)
                return CommonEntities.PlanStateEnum.Integrated;
            if (enumDcValue == EntityServices.PlanStateDataContract.Closed)
                return CommonEntities.PlanStateEnum.Closed;
            if (enumDcValue == EntityServices.PlanStateDataContract.Deleted)
                return CommonEntities.PlanStateEnum.Deleted;
            if (enumDcValue == EntityServices.PlanStateDataContract.Cancelled)
                return CommonEntities.PlanStateEnum.Cancelled;

            throw new NotSupportedException();
        }
        /// <summary>
        /// Null stays null. A present value outside the seven named states throws.
        /// </summary>
        public static CommonEntities.PlanStateEnum? Transform(EntityServices.PlanStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Draft)
                    return CommonEntities.PlanStateEnum.Draft;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Reserved)
                    return CommonEntities.PlanStateEnum.Reserved;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Shared)
                    return CommonEntities.PlanStateEnum.Shared;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Integrated)
                    return CommonEntities.PlanStateEnum.Integrated;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Closed)
                    return CommonEntities.PlanStateEnum.Closed;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Deleted)
                    return CommonEntities.PlanStateEnum.Deleted;
                if (enumDcValue.Value == EntityServices.PlanStateDataContract.Cancelled)
                    return CommonEntities.PlanStateEnum.Cancelled;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// A null or empty list gives null. The paging flag is copied, and each element is mapped
        /// through the non-nullable overload, so one unmapped state throws.
        /// </summary>
        public static CustomList<CommonEntities.PlanStateEnum> Transform(CustomListDataContract<EntityServices.PlanStateDataContract> enumDcListValue)
        {
            CustomList<CommonEntities.PlanStateEnum> result = null;
            // The emptiness test reads Count on the contract, while the loop walks its Items.
            if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
            {
                result = new CustomList<CommonEntities.PlanStateEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (EntityServices.PlanStateDataContract enumDcValue in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }
    }
}
