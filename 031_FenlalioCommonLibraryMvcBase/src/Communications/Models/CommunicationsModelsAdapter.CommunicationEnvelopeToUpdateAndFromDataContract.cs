/*
 * Converts communication envelope models to update data contracts, and fills models from returned
 * data contracts, both one at a time and across tree node lists. The update direction copies only
 * fields whose model wrapper is non-null and has a value, so unset fields keep the contract's
 * defaults. The fill direction writes each copied field into both Value and OriginalValue, so a
 * freshly filled model reports no pending edits. The list fill merges contracts into an existing
 * node list keyed by InternalUID, updating matching models in place and appending the rest.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise InternalUID is always copied and every other
        /// field only when its wrapper is non-null and reports HasValue.
        /// </summary>
        public static CommunicationEnvelopeUpdateDataContract TransformToUpdate(CommunicationEnvelopeModel model)
        {
            CommunicationEnvelopeUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new CommunicationEnvelopeUpdateDataContract();
                if (model != null) dataContract.InternalUID = model.InternalUID;
                // Fields read as Value.Value need a second step to reach the type the contract
                // property holds.
                if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue) dataContract.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
                // Sender is a nested model, so it goes through the matching Transform overload
                // rather than a direct copy.
                if (model.Sender != null && model.Sender.HasValue) dataContract.Sender = Transform(model.Sender.Value);
                if (model.CompanyCode != null && model.CompanyCode.HasValue) dataContract.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue) dataContract.UserCode = model.UserCode.Value;
                if (model.ContentType != null && model.ContentType.HasValue) dataContract.ContentType = model.ContentType.Value.Value;
                if (model.OriginalContentType != null && model.OriginalContentType.HasValue) dataContract.OriginalContentType = model.OriginalContentType.Value.Value;
                if (model.ContentClassName != null && model.ContentClassName.HasValue) dataContract.ContentClassName = model.ContentClassName.Value;
                if (model.ContentData != null && model.ContentData.HasValue) dataContract.ContentData = model.ContentData.Value;
                if (model.ContentFilename != null && model.ContentFilename.HasValue) dataContract.ContentFilename = model.ContentFilename.Value;
                if (model.Priority != null && model.Priority.HasValue) dataContract.Priority = model.Priority.Value.Value;
                if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children; otherwise
        /// children are converted in order, one contract per child.
        /// </summary>
        public static CustomListDataContract<CommunicationEnvelopeUpdateDataContract> TransformToUpdate(NodeBase<CommunicationEnvelopeModelValueNode> models)
        {
            CustomListDataContract<CommunicationEnvelopeUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<CommunicationEnvelopeUpdateDataContract>();
                dataContracts.Items = new CustomList<CommunicationEnvelopeUpdateDataContract>();
                foreach (CommunicationEnvelopeModelValueNode n in models.ChildNodes) dataContracts.Items.Add(TransformToUpdate(n.Value));
            }

            return dataContracts;
        }

        /// <summary>
        /// Fills the given model, or a new one when it is null; a null dc returns the model
        /// untouched, which may itself be null.
        /// </summary>
        public static CommunicationEnvelopeModel Transform(CommunicationEnvelopeModel model, CommunicationEnvelopeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new CommunicationEnvelopeModel();

                model.InternalUID = dc.InternalUID;
                // Setting OriginalValue straight after Value marks the field unchanged, so later
                // edits can be told apart from loaded data.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                // Sender, CompanyCode, UserCode, OriginalContentType, ContentClassName and
                // ContentFilename are copied only when the contract supplies them, so an existing
                // model keeps its own values for these otherwise.
                if (dc.Sender != null)
                {
                    // The current sender model is passed in so it is updated in place, or created
                    // if it is null.
                    model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
                    model.Sender.OriginalValue = model.Sender.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                model.ContentType.Value = dc.ContentType;
                model.ContentType.OriginalValue = model.ContentType.Value;
                // This contract field is tested with HasValue instead of a null check.
                if (dc.OriginalContentType.HasValue)
                {
                    model.OriginalContentType.Value = dc.OriginalContentType;
                    model.OriginalContentType.OriginalValue = model.OriginalContentType.Value;
                }
                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                model.ContentData.Value = dc.ContentData;
                model.ContentData.OriginalValue = model.ContentData.Value;
                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                }
                model.Priority.Value = dc.Priority;
                model.Priority.OriginalValue = model.Priority.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Audit fields are filled by the shared helper after all content fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Null or empty dcs returns list unchanged, possibly null; no existing node is ever
        /// removed.
        /// </summary>
        public static NodeBase<CommunicationEnvelopeModelValueNode> Transform(NodeBase<CommunicationEnvelopeModelValueNode> list, CustomListDataContract<CommunicationEnvelopeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CommunicationEnvelopeModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID. Example: nodes
                // A,B merged with contracts A,C update A in place and append C, giving A,B,C.
                var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CommunicationEnvelopeDataContract item in dcs.Items)
                {
                    if (!ids.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((CommunicationEnvelopeModel)null, item);
                        list.AddChildNode(new CommunicationEnvelopeModelValueNode(model));
                        // Recording the new model means a repeated InternalUID later in dcs
                        // updates this model instead of adding a second node.
                        ids.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the stored model is updated in
                        // place.
                        Transform(ids[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
    }
}
