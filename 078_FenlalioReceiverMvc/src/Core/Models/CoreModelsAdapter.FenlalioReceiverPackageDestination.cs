/*
 * Converts package destination data between the MVC model, which keeps each field in a wrapper
 * with Value and OriginalValue, and the service's read, create and update data contracts. The
 * model-to-contract methods copy a field only when its wrapper exists and reports HasValue. Each
 * list overload walks a node's ChildNodes and calls the single-item overload for each child. The
 * contract-to-model methods fill a new or given model and make each loaded value the field's
 * OriginalValue. The node merge overloads match existing children by InternalUID, so a repeated
 * load refreshes those models instead of adding duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
    /// <summary>
    /// Returns null for a null model. A field whose wrapper is null or lacks a value keeps the
    /// contract's default; for example, a model with only PartyName set yields a contract with
    /// PartyName filled and every other field at its default.
    /// </summary>
    public static FenlalioReceiverPackageDestinationDataContract Transform(FenlalioReceiverPackageDestinationModel model)
    {
        FenlalioReceiverPackageDestinationDataContract dc = null;
        if (model != null)
        {
            dc = new FenlalioReceiverPackageDestinationDataContract();
            if (model != null)
            {
                // InternalUID is copied without a HasValue test because it is a plain Guid, not a
                // wrapper. It is the key the merge overloads use to match models.
                dc.InternalUID = model.InternalUID;
            }
            if (model.PartyName != null && model.PartyName.HasValue)
            {
                dc.PartyName = model.PartyName.Value;
            }
            if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
            {
                dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
            }
            if (model.ProcedureProfileId != null && model.ProcedureProfileId.HasValue)
            {
                dc.ProcedureProfileId = model.ProcedureProfileId.Value;
            }
            if (model.ProcedureDocumentId != null && model.ProcedureDocumentId.HasValue)
            {
                dc.ProcedureDocumentId = model.ProcedureDocumentId.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
                // Id is unwrapped twice: the wrapper's Value itself exposes a Value, and that
                // inner value is what the contract stores.
                dc.Id = model.Id.Value.Value;
            }
            // Only this read contract gets audit data; the create and update conversions below do
            // not call FillAuditData.
            ModelHelper.FillAuditData(dc, model);
        }
        return dc;
    }
    /// <summary>
    /// Returns null, not an empty list, when the node is null or has no children. Otherwise it adds
    /// one contract per child in ChildNodes order, and a child whose Value is null adds a null
    /// item.
    /// </summary>
    public static CustomListDataContract<FenlalioReceiverPackageDestinationDataContract> Transform(NodeBase<FenlalioReceiverPackageDestinationModelValueNode> models)
    {
        CustomListDataContract<FenlalioReceiverPackageDestinationDataContract> dcs = null;
        if (models != null && models.HasChildNodes)
        {
            dcs = new CustomListDataContract<FenlalioReceiverPackageDestinationDataContract>();
            dcs.Items = new CustomList<FenlalioReceiverPackageDestinationDataContract>();
            foreach (FenlalioReceiverPackageDestinationModelValueNode item in models.ChildNodes)
            {
                dcs.Items.Add(Transform(item.Value));
            }
        }
        return dcs;
    }
    /// <summary>
    /// Uses the same field rules as Transform, but targets the create contract and skips the audit
    /// fill.
    /// </summary>
    public static FenlalioReceiverPackageDestinationCreateDataContract TransformToCreate(FenlalioReceiverPackageDestinationModel model)
    {
        FenlalioReceiverPackageDestinationCreateDataContract dc = null;
        if (model != null)
        {
            dc = new FenlalioReceiverPackageDestinationCreateDataContract();
            if (model != null)
            {
                dc.InternalUID = model.InternalUID;
            }
            if (model.PartyName != null && model.PartyName.HasValue)
            {
                dc.PartyName = model.PartyName.Value;
            }
            if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
            {
                dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
            }
            if (model.ProcedureProfileId != null && model.ProcedureProfileId.HasValue)
            {
                dc.ProcedureProfileId = model.ProcedureProfileId.Value;
            }
            if (model.ProcedureDocumentId != null && model.ProcedureDocumentId.HasValue)
            {
                dc.ProcedureDocumentId = model.ProcedureDocumentId.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
        }
        return dc;
    }
    /// <summary>
    /// Uses the same null and empty handling as the read list overload, so three children give
    /// three create contracts in child order.
    /// </summary>
    public static CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiverPackageDestinationModelValueNode> models)
    {
        CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract> creates = null;
        if (models != null && models.HasChildNodes)
        {
            creates = new CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract>();
            creates.Items = new CustomList<FenlalioReceiverPackageDestinationCreateDataContract>();
            foreach (FenlalioReceiverPackageDestinationModelValueNode item in models.ChildNodes)
            {
                creates.Items.Add(TransformToCreate(item.Value));
            }
        }
        return creates;
    }
    /// <summary>
    /// Builds the update contract with the same fields as the create contract plus VersionNumber.
    /// </summary>
    public static FenlalioReceiverPackageDestinationUpdateDataContract TransformToUpdate(FenlalioReceiverPackageDestinationModel model)
    {
        FenlalioReceiverPackageDestinationUpdateDataContract dc = null;
        if (model != null)
        {
            dc = new FenlalioReceiverPackageDestinationUpdateDataContract();
            if (model != null)
            {
                dc.InternalUID = model.InternalUID;
            }
            if (model.PartyName != null && model.PartyName.HasValue)
            {
                dc.PartyName = model.PartyName.Value;
            }
            if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
            {
                dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
            }
            if (model.ProcedureProfileId != null && model.ProcedureProfileId.HasValue)
            {
                dc.ProcedureProfileId = model.ProcedureProfileId.Value;
            }
            if (model.ProcedureDocumentId != null && model.ProcedureDocumentId.HasValue)
            {
                dc.ProcedureDocumentId = model.ProcedureDocumentId.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            // VersionNumber is unwrapped twice, like Id, and only the update contract receives it.
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
                dc.VersionNumber = model.VersionNumber.Value.Value;
            }
        }
        return dc;
    }
    /// <summary>
    /// Returns null when there are no children; otherwise it returns one update contract per child,
    /// in ChildNodes order.
    /// </summary>
    public static CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract> TransformToUpdate(NodeBase<FenlalioReceiverPackageDestinationModelValueNode> models)
    {
        CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract> updates = null;
        if (models != null && models.HasChildNodes)
        {
            updates = new CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract>();
            updates.Items = new CustomList<FenlalioReceiverPackageDestinationUpdateDataContract>();
            foreach (FenlalioReceiverPackageDestinationModelValueNode item in models.ChildNodes)
            {
                updates.Items.Add(TransformToUpdate(item.Value));
            }
        }
        return updates;
    }
    /// <summary>
    /// Copies the contract into the model, creating the model when none is passed. Unlike the
    /// model-to-contract direction, every field is overwritten without a HasValue test. When dc is
    /// null the given model, possibly null, is returned untouched.
    /// </summary>
    public static FenlalioReceiverPackageDestinationModel Transform(FenlalioReceiverPackageDestinationModel model, FenlalioReceiverPackageDestinationDataContract dc)
    {
        if (dc != null)
        {
            if (model == null)
            {
                model = new FenlalioReceiverPackageDestinationModel();
            }
            //// assign the uid to the model
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // Setting OriginalValue to the value just loaded makes the contract's data the field's
            // baseline. The same pairing is repeated for each field below.
            model.Id.OriginalValue = model.Id.Value;
            model.PartyName.Value = dc.PartyName;
            model.PartyName.OriginalValue = model.PartyName.Value;
            model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
            model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
            model.ProcedureProfileId.Value = dc.ProcedureProfileId;
            model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
            model.ProcedureDocumentId.Value = dc.ProcedureDocumentId;
            model.ProcedureDocumentId.OriginalValue = model.ProcedureDocumentId.Value;
            // Audit fields come from the read contract here, mirroring FillAuditData in the
            // model-to-contract direction.
            ModelAdapterHelper.FillModelAudit(model, dc);
        }
        return model;
    }
    /// <summary>
    /// Merges contracts into the node's children. A null or empty dcs returns the list as given,
    /// even when it is null. For example, if the children have UIDs A and B and the contracts carry
    /// B and C, B's model is updated in place, C is appended, and A stays.
    /// </summary>
    public static NodeBase<FenlalioReceiverPackageDestinationModelValueNode> Transform(NodeBase<FenlalioReceiverPackageDestinationModelValueNode> list, CustomListDataContract<FenlalioReceiverPackageDestinationDataContract> dcs)
    {
        if (dcs != null && dcs.Count > 0)
        {
            if (list == null)
            {
                list = new NodeBase<FenlalioReceiverPackageDestinationModelValueNode>();
            }
            // The paging flag is taken from the latest batch, so it reflects the last merge call.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // ToDictionary throws if two existing children share an InternalUID, so children must
            // have distinct UIDs before a merge.
            Dictionary<Guid, FenlalioReceiverPackageDestinationModel> hashTable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            FenlalioReceiverPackageDestinationModel model;
            foreach (FenlalioReceiverPackageDestinationDataContract dc in dcs.Items)
            {
                ////do not load the model exists
                if (!hashTable.ContainsKey(dc.InternalUID))
                {
                    model = Transform(null, dc);
                    list.AddChildNode(new FenlalioReceiverPackageDestinationModelValueNode(model));
                    // Registering the new UID means a later contract in the same batch with that
                    // UID updates the model just added instead of appending a second child.
                    hashTable.Add(dc.InternalUID, model);
                }
                else
                {
                    // The existing model is updated through the single-item overload; its node
                    // stays in place and keeps its position.
                    Transform(hashTable[dc.InternalUID], dc);
                }
            }
        }
        return list;
    }
    /// <summary>
    /// Fills a model from a create contract with the same overwrite and OriginalValue rules as the
    /// read overload, but without any audit fill.
    /// </summary>
    public static FenlalioReceiverPackageDestinationModel Transform(FenlalioReceiverPackageDestinationModel model, FenlalioReceiverPackageDestinationCreateDataContract dc)
    {
        if (dc != null)
        {
            if (model == null)
            {
                model = new FenlalioReceiverPackageDestinationModel();
            }
            //// assign the uid to the model
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.PartyName.Value = dc.PartyName;
            model.PartyName.OriginalValue = model.PartyName.Value;
            model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
            model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
            model.ProcedureProfileId.Value = dc.ProcedureProfileId;
            model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
            model.ProcedureDocumentId.Value = dc.ProcedureDocumentId;
            model.ProcedureDocumentId.OriginalValue = model.ProcedureDocumentId.Value;
        }
        return model;
    }
    /// <summary>
    /// Applies the same UID-keyed merge to ProcedureRules nodes from update contracts, so existing
    /// rules are refreshed and unknown UIDs are appended.
    /// </summary>
    public static NodeBase<ProcedureRulesModelValueNode> Transform(NodeBase<ProcedureRulesModelValueNode> list, CustomListDataContract<ProcedureRulesUpdateDataContract> dcs)
    {
        if (dcs != null && dcs.Count > 0)
        {
            if (list == null)
            {
                list = new NodeBase<ProcedureRulesModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            Dictionary<Guid, ProcedureRulesModel> hashTable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            ProcedureRulesModel model;
            foreach (ProcedureRulesUpdateDataContract dc in dcs.Items)
            {
                ////do not load the model exists
                if (!hashTable.ContainsKey(dc.InternalUID))
                {
                    // The cast gives the null the ProcedureRulesModel type, so the call binds to
                    // the overload that takes a ProcedureRulesModel and an update contract.
                    model = Transform((ProcedureRulesModel)null, dc);
                    list.AddChildNode(new ProcedureRulesModelValueNode(model));
                    hashTable.Add(dc.InternalUID, model);
                }
                else
                {
                    // A matching rule model is refreshed in place, so its node keeps its position
                    // among the children.
                    Transform(hashTable[dc.InternalUID], dc);
                }
            }
        }
        return list;
    }
    }
}
