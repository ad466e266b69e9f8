/*
 * Maps invitation notices between the MVC-side InvitationNoticeModel, whose fields are wrappers
 * with Value and OriginalValue, and the service data contracts. Update contracts are built from a
 * model or from every child of a model tree. Read and create contracts are merged into a model or
 * a tree. Read and create contracts follow the same steps, but only the read path also copies
 * audit data. The tree overloads reuse the single-item overloads and match existing children by
 * InternalUID, so loading the same data again updates those nodes instead of adding new ones.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {

        /// <summary>
        /// Builds an update contract from a model and returns null when the model is null.
        /// InternalUID is always copied; each other field is set only when its wrapper reports
        /// HasValue, so a field without a value keeps the contract's default.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract TransformToUpdate(InvitationNoticeModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract r = null;
    
            if ((model != null))
            {
                r = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract();
                if ((model != null))
                {
                    r.InternalUID = model.InternalUID;
                }
                // Each wrapper is checked for null before HasValue is read, so a model with a null
                // wrapper member still converts, and that field is left unset.
                if ((((model.UniqueIdentifier != null) 
                            && model.UniqueIdentifier.HasValue)))
                {
                    r.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if ((((model.ContractIdentifier != null) 
                            && model.ContractIdentifier.HasValue)))
                {
                    r.ContractIdentifier = model.ContractIdentifier.Value;
                }
                if ((((model.PPI != null) 
                            && model.PPI.HasValue)))
                {
                    r.PPI = model.PPI.Value;
                }
                if ((((model.ProcedureProfileName != null) 
                            && model.ProcedureProfileName.HasValue)))
                {
                    r.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if ((((model.ProcedureProfileVersion != null) 
                            && model.ProcedureProfileVersion.HasValue)))
                {
                    // For ProcedureProfileVersion, Id and VersionNumber the wrapper's Value is
                    // unwrapped a second time before it is assigned.
                    r.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                }
                if ((((model.NotificationMessage != null) 
                            && model.NotificationMessage.HasValue)))
                {
                    r.NotificationMessage = model.NotificationMessage.Value;
                }
                if ((((model.ExtraInfo != null) 
                            && model.ExtraInfo.HasValue)))
                {
                    r.ExtraInfo = model.ExtraInfo.Value;
                }
                if ((((model.Id != null) 
                            && model.Id.HasValue)))
                {
                    r.Id = model.Id.Value.Value;
                }
                if ((((model.VersionNumber != null) 
                            && model.VersionNumber.HasValue)))
                {
                    r.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return r;
        }

        /// <summary>
        /// Returns null when the tree is null or has no child nodes; otherwise the list holds one
        /// update contract per child, in the order ChildNodes yields them.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InvitationNoticeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract> rList = null;

            if ((models != null
                        && models.HasChildNodes))
            {
                rList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract>();
                rList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    // The single-model overload gets each child's Value and returns null for a
                    // child whose Value is null.
                    rList.Items.Add(TransformToUpdate(m.Value));
                }
            }
            return rList;
        }

        /// <summary>
        /// Merges a read contract into the given model, creating the model when it is null, and
        /// returns it. A null contract returns the model exactly as passed in, which may itself be
        /// null.
        /// </summary>
        public static InvitationNoticeModel Transform(InvitationNoticeModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeDataContract dc)
        {
    
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new InvitationNoticeModel();
                }
                // InternalUID, Id and ProcedureProfileVersion are copied unconditionally; the
                // other fields are copied only when the contract value is non-null.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded leaves each loaded field with no
                // difference between its current and original value.
                model.Id.OriginalValue = model.Id.Value;
                // A null contract field leaves the model's earlier Value and OriginalValue in
                // place. For example, a model already holding ExtraInfo "x" merged with a contract
                // whose ExtraInfo is null keeps "x".
                if ((dc.UniqueIdentifier != null))
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if ((dc.ContractIdentifier != null))
                {
                    model.ContractIdentifier.Value = dc.ContractIdentifier;
                    model.ContractIdentifier.OriginalValue = model.ContractIdentifier.Value;
                }
                if ((dc.PPI != null))
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if ((dc.ProcedureProfileName != null))
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                if ((dc.NotificationMessage != null))
                {
                    model.NotificationMessage.Value = dc.NotificationMessage;
                    model.NotificationMessage.OriginalValue = model.NotificationMessage.Value;
                }
                if ((dc.ExtraInfo != null))
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }
                // Audit data is filled from the contract by the shared helper; the create-contract
                // overload has no such step.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into a tree keyed by InternalUID and returns the tree. A
        /// contract with a new key becomes a new child node; a known key updates that child's model
        /// in place.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InvitationNoticeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InvitationNoticeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeDataContract> dcs)
        {
            // With a null or empty contract list the tree is returned untouched, possibly null,
            // and HasMoreChildNodes is not changed.
            if ((dcs != null
                        && dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InvitationNoticeModelValueNode>();
                }
                // This carries the service's flag that more entities exist than this page holds
                // onto the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes the tree enumerates, and ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                var mappedNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value); foreach (var dc in dcs.Items)
                {

                    if (!mappedNodes.ContainsKey(dc.InternalUID))
                    {
                        var modelValue = Transform(null, dc);
                        list.AddChildNode(new InvitationNoticeModelValueNode(modelValue));

                        // Registering the new model in the lookup makes a key repeated later in
                        // the same list update this model. For example, a tree holding A merged
                        // with [A, B, B] updates A, adds B once, then applies the second B onto
                        // that same model.
                        mappedNodes.Add(dc.InternalUID, modelValue);
                    }
                    else
                    {
                        // The returned model is not needed, because the existing model is filled
                        // in place.
                        Transform(mappedNodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Merges a create contract into the given model the same way as the read overload, but it
        /// makes no audit call.
        /// </summary>
        public static InvitationNoticeModel Transform(InvitationNoticeModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract dc)
        {
    
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new InvitationNoticeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if ((dc.UniqueIdentifier != null))
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if ((dc.ContractIdentifier != null))
                {
                    model.ContractIdentifier.Value = dc.ContractIdentifier;
                    model.ContractIdentifier.OriginalValue = model.ContractIdentifier.Value;
                }
                if ((dc.PPI != null))
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if ((dc.ProcedureProfileName != null))
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                // ProcedureProfileVersion is copied even when other fields are skipped, so the
                // contract's value always replaces the model's.
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                if ((dc.NotificationMessage != null))
                {
                    model.NotificationMessage.Value = dc.NotificationMessage;
                    model.NotificationMessage.OriginalValue = model.NotificationMessage.Value;
                }
                if ((dc.ExtraInfo != null))
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts into the tree by InternalUID with the same rules as the
        /// read-contract overload: empty input leaves the tree untouched, new keys add nodes and
        /// known keys update models in place.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InvitationNoticeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InvitationNoticeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract> dcs)
        {
            if ((dcs != null
                        && dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InvitationNoticeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // As in the read path, existing children must have distinct InternalUIDs, or
                // building the lookup throws.
                var mappedNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value); foreach (var dc in dcs.Items)
                {

                    if (!mappedNodes.ContainsKey(dc.InternalUID))
                    {
                        var modelValue = Transform(null, dc);
                        list.AddChildNode(new InvitationNoticeModelValueNode(modelValue));

                        // A key repeated within the same list updates the model added here rather
                        // than adding a second node.
                        mappedNodes.Add(dc.InternalUID, modelValue);
                    }
                    else
                    {
                        Transform(mappedNodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
