/*
 * Converts credit queue entry models into three service contract shapes: a plain data contract, a
 * create contract and an update contract. Each single-model method builds a new contract and
 * copies only the fields whose model wrapper is non-null and reports HasValue. Skipped fields keep
 * whatever the contract's constructor gives them. Each tree overload walks a NodeBase's direct
 * child nodes and runs the matching single-model method on each node's Value, collecting the
 * results in a CustomList inside a CustomListDataContract. Only the plain conversion fills audit
 * data, and only the update conversion copies VersionNumber. The methods share no state, so they
 * can be called in any order.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null; otherwise returns a fresh contract holding the
        /// model's set fields, with audit data filled in as the last step.
        /// </summary>
        public static CreditQueueEntryDataContract Transform(CreditQueueEntryModel model)
        {
            CreditQueueEntryDataContract creditQueueEntryDataContract = null;
            if (model != null)
            {
                creditQueueEntryDataContract = new CreditQueueEntryDataContract();

                if (model != null)
                {
                    // InternalUID is copied directly, without the null and HasValue guards used
                    // for every other field, so the contract always receives the model's value
                    // whatever it is.
                    creditQueueEntryDataContract.InternalUID = model.InternalUID;
                }

                // Both tests are needed because a wrapper can be missing or can be present but
                // unset; for example, a CreditQueueName wrapper with HasValue false leaves the
                // contract's CreditQueueName at its constructor default instead of overwriting it.
                if (model.CreditQueueName != null && model.CreditQueueName.HasValue)
                {
                    creditQueueEntryDataContract.CreditQueueName = model.CreditQueueName.Value;
                }

                if (model.ActionName != null && model.ActionName.HasValue)
                {
                    creditQueueEntryDataContract.ActionName = model.ActionName.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    creditQueueEntryDataContract.UserCode = model.UserCode.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    creditQueueEntryDataContract.CompanyCode = model.CompanyCode.Value;
                }

                if (model.ServiceCode != null && model.ServiceCode.HasValue)
                {
                    creditQueueEntryDataContract.ServiceCode = model.ServiceCode.Value;
                }

                if (model.TransactionName != null && model.TransactionName.HasValue)
                {
                    creditQueueEntryDataContract.TransactionName = model.TransactionName.Value;
                }

                if (model.TransactionReference != null && model.TransactionReference.HasValue)
                {
                    creditQueueEntryDataContract.TransactionReference = model.TransactionReference.Value;
                }

                if (model.Period != null && model.Period.HasValue)
                {
                    creditQueueEntryDataContract.Period = model.Period.Value;
                }

                // PointsPerUse is read through a second .Value, so the contract receives the inner
                // value carried by the wrapper's Value rather than that value itself; Movement,
                // NotCharged and Id below are unwrapped the same way.
                if (model.PointsPerUse != null && model.PointsPerUse.HasValue)
                {
                    creditQueueEntryDataContract.PointsPerUse = model.PointsPerUse.Value.Value;
                }

                if (model.Movement != null && model.Movement.HasValue)
                {
                    creditQueueEntryDataContract.Movement = model.Movement.Value.Value;
                }

                // ExpirationDate takes a single .Value like the text fields, so the wrapper's
                // Value is assigned unchanged.
                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                {
                    creditQueueEntryDataContract.ExpirationDate = model.ExpirationDate.Value;
                }

                if (model.NotCharged != null && model.NotCharged.HasValue)
                {
                    creditQueueEntryDataContract.NotCharged = model.NotCharged.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    creditQueueEntryDataContract.Id = model.Id.Value.Value;
                }

                // Runs after all field copies and receives both the contract and the source model.
                // The create and update conversions never call it, so audit data reaches only
                // contracts built here.
                Helpers.ModelHelper.FillAuditData(creditQueueEntryDataContract, model);
            }
            return creditQueueEntryDataContract;
        }

        /// <summary>
        /// A null node and a node without children both produce null rather than an empty list, so
        /// callers must test the result for null before reading Items.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryDataContract> Transform(NodeBase<CreditQueueEntryModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryDataContract> creditQueueEntryDataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                creditQueueEntryDataContractList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryDataContract>();
                // Items is created explicitly because the list contract is used only through this
                // property, which is filled by the loop below.
                creditQueueEntryDataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditQueueEntryDataContract>();

                // Only direct children are visited, and the single-model Transform does not
                // recurse, so nodes nested under a child are not converted.
                foreach (CreditQueueEntryModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-model
                    // Transform returns null for it; with three children whose middle Value is
                    // null, Items becomes contract, null, contract, so the item count always
                    // equals the child count.
                    creditQueueEntryDataContractList.Items.Add(Transform(model.Value));
                }
            }
            return creditQueueEntryDataContractList;
        }

        /// <summary>
        /// Uses the same field mapping and the same skip rules as Transform, but targets the create
        /// contract and leaves out the audit data step.
        /// </summary>
        public static CreditQueueEntryCreateDataContract TransformToCreate(CreditQueueEntryModel model)
        {
            CreditQueueEntryCreateDataContract creditQueueEntryCreateDataContract = null;
            if (model != null)
            {
                creditQueueEntryCreateDataContract = new CreditQueueEntryCreateDataContract();

                if (model != null)
                {
                    // As in Transform, InternalUID is the one field copied without a HasValue
                    // test.
                    creditQueueEntryCreateDataContract.InternalUID = model.InternalUID;
                }

                if (model.CreditQueueName != null && model.CreditQueueName.HasValue)
                {
                    creditQueueEntryCreateDataContract.CreditQueueName = model.CreditQueueName.Value;
                }

                if (model.ActionName != null && model.ActionName.HasValue)
                {
                    creditQueueEntryCreateDataContract.ActionName = model.ActionName.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    creditQueueEntryCreateDataContract.UserCode = model.UserCode.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    creditQueueEntryCreateDataContract.CompanyCode = model.CompanyCode.Value;
                }

                if (model.ServiceCode != null && model.ServiceCode.HasValue)
                {
                    creditQueueEntryCreateDataContract.ServiceCode = model.ServiceCode.Value;
                }

                if (model.TransactionName != null && model.TransactionName.HasValue)
                {
                    creditQueueEntryCreateDataContract.TransactionName = model.TransactionName.Value;
                }

                if (model.TransactionReference != null && model.TransactionReference.HasValue)
                {
                    creditQueueEntryCreateDataContract.TransactionReference = model.TransactionReference.Value;
                }

                if (model.Period != null && model.Period.HasValue)
                {
                    creditQueueEntryCreateDataContract.Period = model.Period.Value;
                }

                // PointsPerUse, Movement, NotCharged and Id are again unwrapped twice, so any
                // change to how these wrappers store values must be applied to all three
                // conversions.
                if (model.PointsPerUse != null && model.PointsPerUse.HasValue)
                {
                    creditQueueEntryCreateDataContract.PointsPerUse = model.PointsPerUse.Value.Value;
                }

                if (model.Movement != null && model.Movement.HasValue)
                {
                    creditQueueEntryCreateDataContract.Movement = model.Movement.Value.Value;
                }

                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                {
                    creditQueueEntryCreateDataContract.ExpirationDate = model.ExpirationDate.Value;
                }

                if (model.NotCharged != null && model.NotCharged.HasValue)
                {
                    creditQueueEntryCreateDataContract.NotCharged = model.NotCharged.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    creditQueueEntryCreateDataContract.Id = model.Id.Value.Value;
                }
            }
            // Null only when the model was null; otherwise a contract with no audit fields set by
            // this method.
            return creditQueueEntryCreateDataContract;
        }

        /// <summary>
        /// Behaves like the plain list overload: null or childless input gives null, and each
        /// direct child maps to one item, which may be null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryCreateDataContract> TransformToCreate(NodeBase<CreditQueueEntryModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryCreateDataContract> creditQueueEntryDataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                creditQueueEntryDataContractList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryCreateDataContract>();
                creditQueueEntryDataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditQueueEntryCreateDataContract>();

                foreach (CreditQueueEntryModelValueNode model in models.ChildNodes)
                {
                    // Calls the single-model TransformToCreate, so the list holds create contracts
                    // built without audit data.
                    creditQueueEntryDataContractList.Items.Add(TransformToCreate(model.Value));
                }
            }
            return creditQueueEntryDataContractList;
        }

        /// <summary>
        /// Uses the same mapping as TransformToCreate plus VersionNumber, and also skips the audit
        /// data step.
        /// </summary>
        public static CreditQueueEntryUpdateDataContract TransformToUpdate(CreditQueueEntryModel model)
        {
            CreditQueueEntryUpdateDataContract creditQueueEntryUpdateDataContract = null;
            if (model != null)
            {
                creditQueueEntryUpdateDataContract = new CreditQueueEntryUpdateDataContract();

                if (model != null)
                {
                    creditQueueEntryUpdateDataContract.InternalUID = model.InternalUID;
                }

                if (model.CreditQueueName != null && model.CreditQueueName.HasValue)
                {
                    creditQueueEntryUpdateDataContract.CreditQueueName = model.CreditQueueName.Value;
                }

                if (model.ActionName != null && model.ActionName.HasValue)
                {
                    creditQueueEntryUpdateDataContract.ActionName = model.ActionName.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    creditQueueEntryUpdateDataContract.UserCode = model.UserCode.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    creditQueueEntryUpdateDataContract.CompanyCode = model.CompanyCode.Value;
                }

                if (model.ServiceCode != null && model.ServiceCode.HasValue)
                {
                    creditQueueEntryUpdateDataContract.ServiceCode = model.ServiceCode.Value;
                }

                if (model.TransactionName != null && model.TransactionName.HasValue)
                {
                    creditQueueEntryUpdateDataContract.TransactionName = model.TransactionName.Value;
                }

                if (model.TransactionReference != null && model.TransactionReference.HasValue)
                {
                    creditQueueEntryUpdateDataContract.TransactionReference = model.TransactionReference.Value;
                }

                if (model.Period != null && model.Period.HasValue)
                {
                    creditQueueEntryUpdateDataContract.Period = model.Period.Value;
                }

                if (model.PointsPerUse != null && model.PointsPerUse.HasValue)
                {
                    creditQueueEntryUpdateDataContract.PointsPerUse = model.PointsPerUse.Value.Value;
                }

                if (model.Movement != null && model.Movement.HasValue)
                {
                    creditQueueEntryUpdateDataContract.Movement = model.Movement.Value.Value;
                }

                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                {
                    creditQueueEntryUpdateDataContract.ExpirationDate = model.ExpirationDate.Value;
                }

                if (model.NotCharged != null && model.NotCharged.HasValue)
                {
                    creditQueueEntryUpdateDataContract.NotCharged = model.NotCharged.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    creditQueueEntryUpdateDataContract.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied only in this conversion and is unwrapped twice like the
                // numeric fields. When its wrapper is missing or unset, the update contract keeps
                // its constructor default for this field.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    creditQueueEntryUpdateDataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return creditQueueEntryUpdateDataContract;
        }

        /// <summary>
        /// Mirrors the other list overloads: null or childless input gives null, and the result has
        /// one item per direct child, in ChildNodes order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryUpdateDataContract> TransformToUpdate(NodeBase<CreditQueueEntryModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryUpdateDataContract> creditQueueEntryDataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                creditQueueEntryDataContractList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditQueueEntryUpdateDataContract>();
                creditQueueEntryDataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditQueueEntryUpdateDataContract>();

                foreach (CreditQueueEntryModelValueNode model in models.ChildNodes)
                {
                    // Each item comes from the single-model TransformToUpdate, so items carry
                    // VersionNumber whenever their model set it.
                    creditQueueEntryDataContractList.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return creditQueueEntryDataContractList;
        }
    }
}
