/*
 * Converts receiver envelope view models into service data contracts, either a full envelope
 * contract or a create contract, one model at a time or for every child node of a tree model. Each
 * single conversion copies only the fields whose model wrapper is non-null and has a value. It
 * hands the two document collections to DocumentsModelsAdapter.TransformToCUDList and the receipt
 * to another Transform overload of this adapter. Only the full contract receives audit data
 * through ModelHelper.FillAuditData. The list overloads call the matching single conversion once
 * per child node.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Mvc.Documents.Models;
    using Fenlalio.Receiver.Services.Contracts.Core;

    public static partial class CoreModelsAdapter
    {
        #region FenlalioReceiverEnvelopeModel <-> FenlalioReceiverEnvelopeDataContract

        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value is skipped,
        /// so that contract property keeps whatever value the constructor gave it rather than being
        /// cleared. For example, a model with only Country holding a value yields a contract with
        /// Country and InternalUID copied and every other property left at its constructed value.
        /// </summary>
        public static FenlalioReceiverEnvelopeDataContract Transform(FenlalioReceiverEnvelopeModel model)
        {
            FenlalioReceiverEnvelopeDataContract oContract = null;

            if (model != null)
            {
                oContract = new FenlalioReceiverEnvelopeDataContract();

                if (model != null)
                {
                    // InternalUID is copied as is, with none of the presence checks the other
                    // fields get.
                    oContract.InternalUID = model.InternalUID;
                }
                if (model.ProcedureReference != null && model.ProcedureReference.HasValue)
                {
                    oContract.ProcedureReference = model.ProcedureReference.Value;
                }
                if (model.ProposalReference != null && model.ProposalReference.HasValue)
                {
                    oContract.ProposalReference = model.ProposalReference.Value;
                }
                if (model.ProposalDescription != null && model.ProposalDescription.HasValue)
                {
                    oContract.ProposalDescription = model.ProposalDescription.Value;
                }
                if (model.Country != null && model.Country.HasValue)
                {
                    oContract.Country = model.Country.Value;
                }
                if (model.Username != null && model.Username.HasValue)
                {
                    oContract.Username = model.Username.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    oContract.CompanyCode = model.CompanyCode.Value;
                }
                if (model.BuyerCountry != null && model.BuyerCountry.HasValue)
                {
                    oContract.BuyerCountry = model.BuyerCountry.Value;
                }
                if (model.BuyerVat != null && model.BuyerVat.HasValue)
                {
                    oContract.BuyerVat = model.BuyerVat.Value;
                }
                // The document collections are checked only for null, with no HasValue test, and
                // their conversion to CUD lists is left entirely to DocumentsModelsAdapter.
                if (model.Documents != null)
                {
                    oContract.Documents = DocumentsModelsAdapter.TransformToCUDList(model.Documents);
                }
                if (model.DocumentsRole != null)
                {
                    oContract.DocumentsRole = DocumentsModelsAdapter.TransformToCUDList(model.DocumentsRole);
                }
                if (model.Receipt != null && model.Receipt.HasValue)
                {
                    // The receipt goes through another Transform overload of this adapter, picked
                    // by the type of model.Receipt.Value.
                    oContract.Receipt = CoreModelsAdapter.Transform(model.Receipt.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id holds a wrapped value inside its wrapper, so Value is read twice to reach
                    // the raw id.
                    oContract.Id = model.Id.Value.Value;
                }


                // Audit fields are filled last, after all business fields, from the model onto the
                // contract; the create conversion below has no matching step.
                ModelHelper.FillAuditData(oContract, model);
            }
            return oContract;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes, so
        /// callers must handle null. Each child's Value goes through the single Transform above. A
        /// child whose Value is null therefore adds a null item instead of being skipped.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverEnvelopeDataContract> Transform(NodeBase<FenlalioReceiverEnvelopeModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverEnvelopeDataContract> contracts = null;
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<FenlalioReceiverEnvelopeDataContract>();
                contracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverEnvelopeDataContract>();
                // The cast in the foreach requires every child to be a
                // FenlalioReceiverEnvelopeModelValueNode; any other node type throws
                // InvalidCastException at run time.
                foreach (FenlalioReceiverEnvelopeModelValueNode node in models.ChildNodes)
                {
                    // Items are appended in ChildNodes order, so the contract list keeps the
                    // tree's sibling order.
                    contracts.Items.Add(Transform(node.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// Copies the same fields under the same presence checks as Transform, but builds a create
        /// contract and never calls ModelHelper.FillAuditData. Audit data therefore has to be
        /// supplied elsewhere if the create call needs it. A null model again yields null.
        /// </summary>
        public static FenlalioReceiverEnvelopeCreateDataContract TransformToCreate(FenlalioReceiverEnvelopeModel model)
        {
            FenlalioReceiverEnvelopeCreateDataContract oContract = null;

            if (model != null)
            {
                oContract = new FenlalioReceiverEnvelopeCreateDataContract();

                if (model != null)
                {
                    oContract.InternalUID = model.InternalUID;
                }
                if (model.ProcedureReference != null && model.ProcedureReference.HasValue)
                {
                    oContract.ProcedureReference = model.ProcedureReference.Value;
                }
                if (model.ProposalReference != null && model.ProposalReference.HasValue)
                {
                    oContract.ProposalReference = model.ProposalReference.Value;
                }
                if (model.ProposalDescription != null && model.ProposalDescription.HasValue)
                {
                    oContract.ProposalDescription = model.ProposalDescription.Value;
                }
                if (model.Country != null && model.Country.HasValue)
                {
                    oContract.Country = model.Country.Value;
                }
                if (model.Username != null && model.Username.HasValue)
                {
                    oContract.Username = model.Username.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    oContract.CompanyCode = model.CompanyCode.Value;
                }
                if (model.BuyerCountry != null && model.BuyerCountry.HasValue)
                {
                    oContract.BuyerCountry = model.BuyerCountry.Value;
                }
                if (model.BuyerVat != null && model.BuyerVat.HasValue)
                {
                    oContract.BuyerVat = model.BuyerVat.Value;
                }
                if (model.Documents != null)
                {
                    oContract.Documents = DocumentsModelsAdapter.TransformToCUDList(model.Documents);
                }
                if (model.DocumentsRole != null)
                {
                    oContract.DocumentsRole = DocumentsModelsAdapter.TransformToCUDList(model.DocumentsRole);
                }
                if (model.Receipt != null && model.Receipt.HasValue)
                {
                    oContract.Receipt = CoreModelsAdapter.Transform(model.Receipt.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    oContract.Id = model.Id.Value.Value;
                }
            }
            return oContract;
        }

        /// <summary>
        /// Follows the same rule as the list Transform: a null tree or one with no child nodes
        /// yields null. Otherwise each child's Value is passed to the single TransformToCreate in
        /// ChildNodes order, and a null Value becomes a null item.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiverEnvelopeModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract> contracts = null;
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract>();
                contracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverEnvelopeCreateDataContract>();
                foreach (FenlalioReceiverEnvelopeModelValueNode node in models.ChildNodes)
                {
                    contracts.Items.Add(TransformToCreate(node.Value));
                }
            }

            return contracts;
        }

        #endregion
    }
}
