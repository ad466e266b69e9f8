/*
 * Maps mail attachment data contracts from the service layer onto MailAttachmentModel instances
 * and onto tree nodes that hold them. Each list overload first indexes the nodes already in the
 * list by InternalUID. For every incoming contract it then either builds a model through the
 * matching single-item overload and appends it as a child node, or merges the contract into the
 * model already present. The single-item overloads copy each field into both Value and
 * OriginalValue and skip fields the contract leaves null, so a merge never clears a value the
 * model already has.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Class <code>CommunicationsModelsAdapter</code> provides basic adapter functionalities.
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
        #region MailAttachmentModel helpers
        /// <summary>
        /// Transform list of DataContracts to list of models.
        /// </summary>
        /// <param name="list">Model list of Models that should be updated.</param>
        /// <param name="dcs">List of DataContracts.</param>
        /// <returns>Model list of mapped Models.</returns>
        public static NodeBase<MailAttachmentModelValueNode> Transform(NodeBase<MailAttachmentModelValueNode> list, CustomListDataContract<MailAttachmentDataContract> dcs)
        {
            // A null or empty contract list returns the given list as is, so the result is null
            // when both inputs are absent, and HasMoreChildNodes stays untouched in that case.
            if (dcs == null || dcs.Count <= 0)
                return list;

            if (list == null)
                list = new NodeBase<MailAttachmentModelValueNode>();

            // The paging flag comes from the contract list and overwrites whatever flag the node
            // list held before.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Indexes the current nodes by InternalUID; ToDictionary throws an ArgumentException
            // if two existing nodes share one, so the list must hold unique UIDs on entry.
            var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var data in dcs.Items)
            {
                if (!existing.ContainsKey(data.InternalUID))
                {
                    // The null model is cast so the call resolves to the single-item overload for
                    // this contract type.
                    var model = Transform((MailAttachmentModel)null, data);
                    list.AddChildNode(new MailAttachmentModelValueNode(model));
                    // Registering the new model means a later contract with the same UID in this
                    // batch is merged into it instead of adding a second node; for UIDs A, B, A
                    // the list gains two nodes and the second A updates the first.
                    existing.Add(data.InternalUID, model);
                }
                else {
                    // The dictionary holds each node's own Value, so updating that model in place
                    // shows through the node without re-adding it.
                    Transform(existing[data.InternalUID], data);
                }
            }

            return list;
        }
        #endregion MailAttachmentModel helpers

        #region MailAttachmentModel Create helpers
        /// <summary>
        /// Transforms DataContract to Model with values present in DataContract.
        /// </summary>
        /// <param name="model">model that should be updated.</param>
        /// <param name="dc">MailAttachmentCreateDataContract DataContract as source object.</param>
        /// <returns>MailAttachmentModel Model representation of DC.</returns>
        public static MailAttachmentModel Transform(MailAttachmentModel model, MailAttachmentCreateDataContract dc)
        {
            // A null contract returns the model unchanged, and that model may itself be null.
            if (dc == null)
                return model;

            if (model == null)
                model = new MailAttachmentModel();

            // InternalUID and Id are always overwritten, unlike the optional fields below; Id and
            // each copied field get the same value in OriginalValue, so the model starts with
            // current and original values equal.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            // Null reference fields are skipped, so the model keeps its previous value, which on a
            // fresh model is the default.
            if (dc.Name != null)
            {
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            if (dc.FileId != null)
            {
                model.FileId.Value = dc.FileId;
                model.FileId.OriginalValue = model.FileId.Value;
            }
            if (dc.OwnerCode != null)
            {
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
            }
            if (dc.OwnerType != null)
            {
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
            }
            // TempFile is a nullable value type, hence HasValue instead of a null check;
            // MailMessageAttachmentsId is handled the same way.
            if (dc.TempFile.HasValue)
            {
                model.TempFile.Value = dc.TempFile;
                model.TempFile.OriginalValue = model.TempFile.Value;
            }
            if (dc.UserCode != null)
            {
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
            }
            if (dc.CompanyCode != null)
            {
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            }
            if (dc.MailMessageAttachmentsId.HasValue)
            {
                model.MailMessageAttachmentsId.Value = dc.MailMessageAttachmentsId;
                model.MailMessageAttachmentsId.OriginalValue = model.MailMessageAttachmentsId.Value;
            }

            return model;
        }

        /// <summary>
        /// Transform list of DataContracts to list of models.
        /// </summary>
        /// <param name="list">Model list of Models that should be updated.</param>
        /// <param name="dcs">List of DataContracts.</param>
        /// <returns>Model list of mapped Models.</returns>
        public static NodeBase<MailAttachmentModelValueNode> Transform(NodeBase<MailAttachmentModelValueNode> list, CustomListDataContract<MailAttachmentCreateDataContract> dcs)
        {
            // This follows the same merge-by-InternalUID flow as the first list overload, but
            // create contracts resolve to the create single-item overload above.
            if (dcs == null || dcs.Count <= 0)
                return list;

            if (list == null)
                list = new NodeBase<MailAttachmentModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;
            var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var data in dcs.Items)
            {
                if (!existing.ContainsKey(data.InternalUID))
                {
                    // Resolves to the create overload, which builds a new MailAttachmentModel
                    // because the model argument is null.
                    var model = Transform((MailAttachmentModel)null, data);
                    list.AddChildNode(new MailAttachmentModelValueNode(model));
                    existing.Add(data.InternalUID, model);
                }
                else {
                    Transform(existing[data.InternalUID], data);
                }
            }

            return list;
        }
        #endregion MailAttachmentModel Create helpers

        #region MailAttachmentModel Update helpers
        /// <summary>
        /// Transforms DataContract to Model with values present in DataContract.
        /// </summary>
        /// <param name="model">model that should be updated.</param>
        /// <param name="dc">MailAttachmentUpdateDataContract DataContract as source object.</param>
        /// <returns>MailAttachmentModel Model representation of DC.</returns>
        public static MailAttachmentModel Transform(MailAttachmentModel model, MailAttachmentUpdateDataContract dc)
        {
            if (dc == null)
                return model;

            if (model == null)
                model = new MailAttachmentModel();

            // Uses the same field mapping as the create overload, plus VersionNumber at the end.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            if (dc.Name != null)
            {
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            if (dc.FileId != null)
            {
                model.FileId.Value = dc.FileId;
                model.FileId.OriginalValue = model.FileId.Value;
            }
            if (dc.OwnerCode != null)
            {
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
            }
            if (dc.OwnerType != null)
            {
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
            }
            if (dc.TempFile.HasValue)
            {
                model.TempFile.Value = dc.TempFile;
                model.TempFile.OriginalValue = model.TempFile.Value;
            }
            if (dc.UserCode != null)
            {
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
            }
            if (dc.CompanyCode != null)
            {
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            }
            if (dc.MailMessageAttachmentsId.HasValue)
            {
                model.MailMessageAttachmentsId.Value = dc.MailMessageAttachmentsId;
                model.MailMessageAttachmentsId.OriginalValue = model.MailMessageAttachmentsId.Value;
            }
            // VersionNumber is copied without a check, so every update contract sets both its
            // current and original value.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            return model;
        }

        /// <summary>
        /// Transform list of DataContracts to list of models.
        /// </summary>
        /// <param name="list">Model list of Models that should be updated.</param>
        /// <param name="dcs">List of DataContracts.</param>
        /// <returns>Model list of mapped Models.</returns>
        public static NodeBase<MailAttachmentModelValueNode> Transform(NodeBase<MailAttachmentModelValueNode> list, CustomListDataContract<MailAttachmentUpdateDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0)
                return list;

            if (list == null)
                list = new NodeBase<MailAttachmentModelValueNode>();

            // Update contracts go through the same lookup and merge, so existing models receive
            // the new field values and the contract's VersionNumber.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var data in dcs.Items)
            {
                if (!existing.ContainsKey(data.InternalUID))
                {
                    // Builds a fresh model through the update overload because the model argument
                    // is null.
                    var model = Transform((MailAttachmentModel)null, data);
                    list.AddChildNode(new MailAttachmentModelValueNode(model));
                    existing.Add(data.InternalUID, model);
                }
                else {
                    Transform(existing[data.InternalUID], data);
                }
            }

            return list;
        }
        #endregion MailAttachmentModel Update helpers
    }
}
