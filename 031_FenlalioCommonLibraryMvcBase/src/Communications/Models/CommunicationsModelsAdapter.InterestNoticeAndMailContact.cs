/*
 * Converts between communication service data contracts and tree-based MVC models for interest
 * notices and mail contacts. Inbound, the list overloads merge a contract page into a NodeBase
 * tree, matching existing children by InternalUID so repeated pages update models in place instead
 * of duplicating them, while the single-item overload copies fields and marks them as original.
 * Outbound, mail contact models are turned into full or create-only contracts, singly or as a list
 * built by calling the single-item overload for each child node. All methods are static and hold
 * no shared state.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        public static NodeBase<InterestNoticeModelValueNode> Transform(NodeBase<InterestNoticeModelValueNode> list, CustomListDataContract<InterestNoticeCreateDataContract> dcs)
        {
            // A null or empty page leaves the tree untouched and returns it as passed, which may
            // still be null; the tree is only created when there is at least one item to add.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InterestNoticeModelValueNode>();
                }

                // Only the latest page decides HasMoreChildNodes, so merging a partial page after
                // a full one resets the flag to that page's value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the children already present, so ToDictionary throws if
                // two existing nodes share an InternalUID. Items added below are also put into the
                // lookup, so a UID repeated within one page creates a node once and then updates
                // that same model: items A, B, A give two nodes, with the second A overwriting the
                // first.
                var cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!cache.ContainsKey(dc.InternalUID))
                    {
                        // The null model makes the Transform overload allocate a fresh model
                        // before the new node wraps it.
                        var model = Transform((InterestNoticeModel)null, dc);
                        list.AddChildNode(new InterestNoticeModelValueNode(model));
                        cache.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The cached model is the same instance held by the tree node, so updating
                        // it in place changes the node without replacing it.
                        Transform(cache[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a model from an update contract and returns it, creating the model when none is
        /// given; with a null contract the input is returned unchanged, so null in and null out
        /// gives null.
        /// </summary>
        public static InterestNoticeModel Transform(InterestNoticeModel model, InterestNoticeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestNoticeModel();
                }

                model.InternalUID = dc.InternalUID;
                // Setting OriginalValue right after Value makes every copied field count as
                // unchanged against the server state. Id, ProcedureProfileVersion and
                // VersionNumber are always copied, while each reference field is copied only when
                // non-null, so a null in the contract keeps the model's earlier value rather than
                // clearing it.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.ContractIdentifier != null)
                {
                    model.ContractIdentifier.Value = dc.ContractIdentifier;
                    model.ContractIdentifier.OriginalValue = model.ContractIdentifier.Value;
                }
                if (dc.PPI != null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.ProcedureProfileName != null)
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                if (dc.RequestName != null)
                {
                    model.RequestName.Value = dc.RequestName;
                    model.RequestName.OriginalValue = model.RequestName.Value;
                }
                if (dc.RequestDescription != null)
                {
                    model.RequestDescription.Value = dc.RequestDescription;
                    model.RequestDescription.OriginalValue = model.RequestDescription.Value;
                }
                if (dc.RequestReference != null)
                {
                    model.RequestReference.Value = dc.RequestReference;
                    model.RequestReference.OriginalValue = model.RequestReference.Value;
                }
                if (dc.BuyerCompanyCode != null)
                {
                    model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
                    model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;
                }
                if (dc.BuyerResponsibleUserCode != null)
                {
                    model.BuyerResponsibleUserCode.Value = dc.BuyerResponsibleUserCode;
                    model.BuyerResponsibleUserCode.OriginalValue = model.BuyerResponsibleUserCode.Value;
                }
                if (dc.MessageBoxRequestAddress != null)
                {
                    model.MessageBoxRequestAddress.Value = dc.MessageBoxRequestAddress;
                    model.MessageBoxRequestAddress.OriginalValue = model.MessageBoxRequestAddress.Value;
                }
                if (dc.RequestMarket != null)
                {
                    model.RequestMarket.Value = dc.RequestMarket;
                    model.RequestMarket.OriginalValue = model.RequestMarket.Value;
                }
                if (dc.ContractNoticeUniqueName != null)
                {
                    model.ContractNoticeUniqueName.Value = dc.ContractNoticeUniqueName;
                    model.ContractNoticeUniqueName.OriginalValue = model.ContractNoticeUniqueName.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the create-contract overload above, keyed on InternalUID, but for pages of
        /// update contracts.
        /// </summary>
        public static NodeBase<InterestNoticeModelValueNode> Transform(NodeBase<InterestNoticeModelValueNode> list, CustomListDataContract<InterestNoticeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InterestNoticeModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!cache.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((InterestNoticeModel)null, dc);
                        list.AddChildNode(new InterestNoticeModelValueNode(model));
                        cache.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(cache[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a full contract from a mail contact model, or returns null for a null model.
        /// </summary>
        public static MailContactDataContract Transform(MailContactModel model)
        {
            MailContactDataContract dc = null;
            if (model != null)
            {
                dc = new MailContactDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and has a value, so unset
                // fields keep the contract's defaults instead of sending nulls.
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dc.EmailAddress = model.EmailAddress.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    dc.DisplayName = model.DisplayName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapped Id is unwrapped a second time, so the contract receives the
                    // plain value once HasValue has passed.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.MailMessageReceiversId != null && model.MailMessageReceiversId.HasValue)
                {
                    dc.MailMessageReceiversId = model.MailMessageReceiversId.Value;
                }
                if (model.MailMessageSenderId != null && model.MailMessageSenderId.HasValue)
                {
                    dc.MailMessageSenderId = model.MailMessageSenderId.Value;
                }

                // Audit data is filled here only; the create-only conversion below does not fill
                // it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children, so callers
        /// must handle null. Children are converted in tree order.
        /// </summary>
        public static CustomListDataContract<MailContactDataContract> Transform(NodeBase<MailContactModelValueNode> models)
        {
            CustomListDataContract<MailContactDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<MailContactDataContract>();
                dc.Items = new Collections.CustomList<MailContactDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // A child whose model is null yields a null entry, because the single-item
                    // overload returns null for it.
                    dc.Items.Add(Transform(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the full conversion field by field but produces a create contract and skips
        /// audit data.
        /// </summary>
        public static MailContactCreateDataContract TransformToCreate(MailContactModel model)
        {
            MailContactCreateDataContract dc = null;
            if (model != null)
            {
                dc = new MailContactCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dc.EmailAddress = model.EmailAddress.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    dc.DisplayName = model.DisplayName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.MailMessageReceiversId != null && model.MailMessageReceiversId.HasValue)
                {
                    dc.MailMessageReceiversId = model.MailMessageReceiversId.Value;
                }
                if (model.MailMessageSenderId != null && model.MailMessageSenderId.HasValue)
                {
                    dc.MailMessageSenderId = model.MailMessageSenderId.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Like the full list conversion: null for a null or childless tree, otherwise one create
        /// contract per child in order, including null entries for null models.
        /// </summary>
        public static CustomListDataContract<MailContactCreateDataContract> TransformToCreate(NodeBase<MailContactModelValueNode> models)
        {
            CustomListDataContract<MailContactCreateDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<MailContactCreateDataContract>();
                dc.Items = new Collections.CustomList<MailContactCreateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dc;
        }

    }
}
