/*
 * Converts receiver envelope view models into update data contracts, and service data contracts
 * back into view models, both for single items and for tree node lists. Going to the update
 * contract, a field is copied only when its wrapper exists and has a value. Document lists go
 * through DocumentsModelsAdapter, and the nested Receipt goes through another Transform overload.
 * Going to the view model, each field's Value is written and then copied into OriginalValue, so
 * the model starts out matching the contract before audit data is filled. The list direction
 * merges contracts into an existing node list, matching them by InternalUID.
 */
using System.Linq;
using System.Web;

using RegistrationGenerated = Fenlalio.Receiver.Services.Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated;
using CreateUpdateGenerated = Fenlalio.Receiver.Services.Contracts.Core.Generated.FenlalioReceiverEnvelopeUpdateDataContractGenerated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {

        #region To Create/Update

        /// <summary>
        /// A null model returns null. Any property that is not assigned below keeps the contract's
        /// default value.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeUpdateDataContract TransformToUpdate(Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverEnvelopeModel model)
        {
            Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeUpdateDataContract ent = null;
            if (model != null)
            {
                ent = new Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeUpdateDataContract();
                if (model != null)
                    ent.InternalUID = model.InternalUID;
                // Each optional field is copied only when its wrapper is non-null and HasValue is
                // true. An absent or empty wrapper leaves the contract property untouched instead
                // of overwriting it with a null.
                if (model.ProcedureReference != null && model.ProcedureReference.HasValue)
                    ent.ProcedureReference = model.ProcedureReference.Value;

                if (model.ProposalReference != null && model.ProposalReference.HasValue)
                    ent.ProposalReference = model.ProposalReference.Value;

                if (model.ProposalDescription != null && model.ProposalDescription.HasValue)
                    ent.ProposalDescription = model.ProposalDescription.Value;

                if (model.Country != null && model.Country.HasValue)
                    ent.Country = model.Country.Value;
                
                if (model.Username != null && model.Username.HasValue)
                    ent.Username = model.Username.Value;
                
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    ent.CompanyCode = model.CompanyCode.Value;
                
                if (model.BuyerCountry != null && model.BuyerCountry.HasValue)
                    ent.BuyerCountry = model.BuyerCountry.Value;
                
                if (model.BuyerVat != null && model.BuyerVat.HasValue)
                    ent.BuyerVat = model.BuyerVat.Value;

                // Document collections are copied whenever the wrapper object exists, with no
                // HasValue check. The conversion to a create/update/delete list is left to the
                // documents adapter.
                if (model.Documents != null)
                    ent.Documents = Fenlalio.Receiver.Mvc.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.Documents);

                if (model.DocumentsRole != null)
                    ent.DocumentsRole = Fenlalio.Receiver.Mvc.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.DocumentsRole);

                // The receipt model's value is passed to a one-argument Transform overload to
                // build the nested contract.
                if (model.Receipt != null && model.Receipt.HasValue)
                    ent.Receipt = Transform(model.Receipt.Value);
                
                // Id and VersionNumber are unwrapped twice, because the wrapper's Value is itself
                // read through its own Value.
                if (model.Id != null && model.Id.HasValue)
                    ent.Id = model.Id.Value.Value;

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    ent.VersionNumber = model.VersionNumber.Value.Value;
            }
            return ent;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Children
        /// are converted in order, and each result is added even if it is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverEnvelopeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeUpdateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeUpdateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeUpdateDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }
            return list;
        }
        #endregion

        #region To ViewModel

        /// <summary>
        /// A null dc returns the model as passed, which may itself be null. A null model is created
        /// first. Every field wrapper, such as Id, must already exist on the model, because the
        /// code dereferences each one.
        /// </summary>
        public static Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverEnvelopeModel Transform(Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverEnvelopeModel model, Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new FenlalioReceiverEnvelopeModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded marks the field as unchanged. A
                // later comparison then only detects edits made after loading.
                model.Id.OriginalValue = model.Id.Value;
                model.ProcedureReference.Value = dc.ProcedureReference;
                model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;
                model.ProposalReference.Value = dc.ProposalReference;
                model.ProposalReference.OriginalValue = model.ProposalReference.Value;
                model.ProposalDescription.Value = dc.ProposalDescription;
                model.ProposalDescription.OriginalValue = model.ProposalDescription.Value;
                model.Country.Value = dc.Country;
                model.Country.OriginalValue = model.Country.Value;
                model.Username.Value = dc.Username;
                model.Username.OriginalValue = model.Username.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.BuyerCountry.Value = dc.BuyerCountry;
                model.BuyerCountry.OriginalValue = model.BuyerCountry.Value;
                model.BuyerVat.Value = dc.BuyerVat;
                model.BuyerVat.OriginalValue = model.BuyerVat.Value;
                // Documents, DocumentsRole and Receipt are only replaced when the contract carries
                // them. Otherwise the model keeps its existing value and OriginalValue. The
                // existing value is passed in so the nested adapter can merge into it.
                if (dc.Documents != null)
                {
                    model.Documents.Value = Fenlalio.Receiver.Mvc.Documents.Models.DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
                    model.Documents.OriginalValue = model.Documents.Value;
                }
                if (dc.DocumentsRole != null)
                {
                    model.DocumentsRole.Value = Fenlalio.Receiver.Mvc.Documents.Models.DocumentsModelsAdapter.Transform(model.DocumentsRole.Value, dc.DocumentsRole);
                    model.DocumentsRole.OriginalValue = model.DocumentsRole.Value;
                }
                if (dc.Receipt != null)
                {
                    model.Receipt.Value = Transform(model.Receipt.Value, dc.Receipt);
                    model.Receipt.OriginalValue = model.Receipt.Value;
                }

                // Audit data is filled last, after every field has been loaded from the same
                // contract.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, and that list may be null. Otherwise the
        /// list's HasMoreChildNodes is set from the contract's HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverEnvelopeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverEnvelopeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverEnvelopeModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing nodes are indexed by InternalUID. Two existing nodes with the same
                // InternalUID make ToDictionary throw.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverEnvelopeModel model;
                foreach (var dc in dcs.Items)
                {
                    // For example, if list holds A and dcs holds A and B, then A is updated in
                    // place and B is appended as a new node. Because each new model is added to
                    // dict, a repeated InternalUID later in dcs updates that model instead of
                    // adding a second node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast on null selects the single-model overload, not the list
                        // overload.
                        model = Transform((Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverEnvelopeModel)null, dc);
                        list.AddChildNode(new FenlalioReceiverEnvelopeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion
    }
}
