/*
 * Converts mail-message and digest-notification data between view models and service data
 * contracts. Mail messages flow inward: an update contract is copied onto a new or existing model.
 * A list of contracts is merged into a tree node by InternalUID, so existing entries are updated
 * in place rather than added again. Digest notification items flow outward: each model field that
 * has a value is copied onto a new contract, audit data is filled last, and a node's children are
 * converted one by one into a contract list.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// A null dc returns the model as given, which may itself be null. Otherwise a null model
        /// is created. Each copied field gets OriginalValue set equal to its new Value.
        /// Reference-typed contract fields are copied only when non-null, so a partial update keeps
        /// the model's existing values for those fields. Id, OnlyProcessPETEvent and VersionNumber
        /// are always overwritten.
        /// </summary>
        public static MailMessageModel Transform(MailMessageModel model, MailMessageUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MailMessageModel();
                }

                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Sender != null)
                {
                    // The current sender model is passed to the sender overload of Transform, so
                    // it can be updated in place instead of replaced.
                    model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
                    model.Sender.OriginalValue = model.Sender.Value;
                }

                if (dc.Subject != null)
                {
                    model.Subject.Value = dc.Subject;
                    model.Subject.OriginalValue = model.Subject.Value;
                }

                if (dc.Body != null)
                {
                    model.Body.Value = dc.Body;
                    model.Body.OriginalValue = model.Body.Value;
                }

                if (dc.SignedMessage != null)
                {
                    model.SignedMessage.Value = dc.SignedMessage;
                    model.SignedMessage.OriginalValue = model.SignedMessage.Value;
                }

                if (dc.AddDispositionNotification != null)
                {
                    model.AddDispositionNotification.Value = dc.AddDispositionNotification;
                    model.AddDispositionNotification.OriginalValue = model.AddDispositionNotification.Value;
                }

                if (dc.Priority != null)
                {
                    model.Priority.Value = dc.Priority;
                    model.Priority.OriginalValue = model.Priority.Value;
                }

                if (dc.SignatureCertificateThumbprint != null)
                {
                    model.SignatureCertificateThumbprint.Value = dc.SignatureCertificateThumbprint;
                    model.SignatureCertificateThumbprint.OriginalValue = model.SignatureCertificateThumbprint.Value;
                }

                model.OnlyProcessPETEvent.Value = dc.OnlyProcessPETEvent;
                model.OnlyProcessPETEvent.OriginalValue = model.OnlyProcessPETEvent.Value;
                
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// When dcs is null or empty, the list is returned untouched, including its
        /// HasMoreChildNodes flag.
        /// </summary>
        public static NodeBase<MailMessageModelValueNode> Transform(NodeBase<MailMessageModelValueNode> list, CustomListDataContract<MailMessageUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MailMessageModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the existing child nodes, keyed by InternalUID.
                // ToDictionary throws if two existing nodes share an InternalUID. Example: the
                // list holds A and B and dcs holds A and C. A is updated in place, C is appended,
                // and B is left unchanged.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MailMessageModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in the same batch updates this model rather than
                        // adding a duplicate node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because the model passed in is non-null,
                        // so Transform mutates and returns that same instance.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model. A field is copied only when its wrapper is non-null and
        /// HasValue is true. Fields read through Value.Value also unwrap an inner nullable.
        /// Contract fields that are not copied keep their defaults.
        /// </summary>
        public static DigestNotificationItemDataContract Transform(DigestNotificationItemModel model)
        {
            DigestNotificationItemDataContract dc = null;

            if (model != null)
            {
                dc = new DigestNotificationItemDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value.Value;

                if (model.Timestamp != null && model.Timestamp.HasValue)
                    dc.Timestamp = model.Timestamp.Value.Value;

                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                    dc.RetryCounter = model.RetryCounter.Value.Value;

                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                    dc.ErrorMessage = model.ErrorMessage.Value;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;

                if (model.UserEmail != null && model.UserEmail.HasValue)
                    dc.UserEmail = model.UserEmail.Value;

                if (model.ContentClassName != null && model.ContentClassName.HasValue)
                    dc.ContentClassName = model.ContentClassName.Value;

                if (model.InterestTitle != null && model.InterestTitle.HasValue)
                    dc.InterestTitle = model.InterestTitle.Value;

                if (model.ContentData != null && model.ContentData.HasValue)
                    dc.ContentData = model.ContentData.Value;

                if (model.EventDescription != null && model.EventDescription.HasValue)
                    dc.EventDescription = model.EventDescription.Value;

                if (model.Periciodity != null && model.Periciodity.HasValue)
                    dc.Periciodity = model.Periciodity.Value.Value;

                if (model.AlertGroupId != null && model.AlertGroupId.HasValue)
                    dc.AlertGroupId = model.AlertGroupId.Value;

                if (model.ResumeDigestOnly != null && model.ResumeDigestOnly.HasValue)
                    dc.ResumeDigestOnly = model.ResumeDigestOnly.Value.Value;

                if (model.AlertGroupCode != null && model.AlertGroupCode.HasValue)
                    dc.AlertGroupCode = model.AlertGroupCode.Value.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                // Audit data is filled after all data fields, using the same model.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes, so
        /// callers must check for null. The item order follows the order of ChildNodes.
        /// </summary>
        public static CustomListDataContract<DigestNotificationItemDataContract> Transform(NodeBase<DigestNotificationItemModelValueNode> models)
        {
            CustomListDataContract<DigestNotificationItemDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DigestNotificationItemDataContract>();
                dcs.Items = new CustomList<DigestNotificationItemDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // A child whose Value is null becomes a null entry in Items, because the
                    // single-item Transform returns null for a null model.
                    dcs.Items.Add(CommunicationsModelsAdapter.Transform(item.Value));
                }
            }

            return dcs;
        }
    }
}
