/*
 * Converts between communication service data contracts and MVC models for two kinds of record.
 * Integration-error contracts flow inward. The list overloads merge a page of contracts into an
 * existing node tree keyed by InternalUID, and hand each entry to the per-item Transform, which
 * copies the fields and sets each OriginalValue equal to its Value. Mail message models flow
 * outward: the single-model methods copy only wrapped fields that hold a value, and the list
 * methods map the child nodes in order. Transform also fills audit data on the contract, while
 * TransformToCreate does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region Transform

        #region PlatformExternalItemIntegrationErrorsModel

        /// <summary>
        /// Merges a page of create contracts into list, creating the node list when needed, and
        /// returns it. When dcs is null or empty, list comes back exactly as passed, possibly null.
        /// </summary>
        public static NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> Transform(
           NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> list,
           CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode>();
                }

                // The paging flag follows the incoming page and is only touched when the page has
                // items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the models already in the tree, keyed by InternalUID. ToDictionary
                // throws if two existing nodes share an InternalUID, so the tree must hold unique
                // keys before the merge.
                Dictionary<Guid, PlatformExternalItemIntegrationErrorsModel> internalUids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PlatformExternalItemIntegrationErrorsCreateDataContract item in dcs.Items)
                {
                    if (!internalUids.ContainsKey(item.InternalUID))
                    {
                        PlatformExternalItemIntegrationErrorsModel model = Transform(null, item);
                        list.AddChildNode(new PlatformExternalItemIntegrationErrorsModelValueNode(model));
                        // Registering the new model lets duplicates within the same page merge.
                        // Items A, B, A yield two nodes, and the second A overwrites the fields of
                        // the model built for the first.
                        internalUids.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // A known InternalUID updates the existing model in place, so its node and
                        // position in the tree are kept.
                        Transform(internalUids[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies an update contract onto model, creating the model when it is null. A null dc
        /// returns model unchanged, which is null when both arguments are null.
        /// </summary>
        public static PlatformExternalItemIntegrationErrorsModel
            Transform(
                PlatformExternalItemIntegrationErrorsModel model,
                PlatformExternalItemIntegrationErrorsUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PlatformExternalItemIntegrationErrorsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Assigning OriginalValue from the value just set leaves current and original
                // equal, so the loaded data starts out as the baseline.
                model.Id.OriginalValue = model.Id.Value;

                model.PlatformExternalItemId.Value = dc.PlatformExternalItemId;
                model.PlatformExternalItemId.OriginalValue = model.PlatformExternalItemId.Value;

                // A null string in the contract does not overwrite, so a value set by an earlier
                // merge survives.
                if (dc.ErrorSentenceCode != null)
                {
                    model.ErrorSentenceCode.Value = dc.ErrorSentenceCode;
                    model.ErrorSentenceCode.OriginalValue = model.ErrorSentenceCode.Value;
                }

                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }

                // The version number is always copied, including a default value from the
                // contract.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create-contract overload: matching by InternalUID, duplicates folding
        /// into one node, and a null or empty page leaving list untouched.
        /// </summary>
        public static NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> Transform(
            NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> list,
            CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, PlatformExternalItemIntegrationErrorsModel> internalUids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PlatformExternalItemIntegrationErrorsUpdateDataContract item in dcs.Items)
                {
                    if (!internalUids.ContainsKey(item.InternalUID))
                    {
                        PlatformExternalItemIntegrationErrorsModel model = Transform(null, item);
                        list.AddChildNode(new PlatformExternalItemIntegrationErrorsModelValueNode(model));
                        internalUids.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(internalUids[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        #endregion

        #region MailMessageModel

        /// <summary>
        /// Builds a mail message contract from the model. A null model yields null.
        /// </summary>
        public static MailMessageDataContract Transform(MailMessageModel model)
        {
            MailMessageDataContract dc = null;
            if (model != null)
            {
                dc = new MailMessageDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and HasValue is true.
                // Otherwise the contract keeps its default, so unset fields are not sent as
                // explicit values.
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapped value is itself unwrapped a second time to get the plain Id.
                    dc.Id = model.Id.Value.Value;
                }


                if (model.Sender != null && model.Sender.HasValue)
                {
                    // The sender is converted by its own Transform overload rather than copied
                    // directly.
                    dc.Sender = Transform(model.Sender.Value);
                }

                if (model.Subject != null && model.Subject.HasValue)
                {
                    dc.Subject = model.Subject.Value;
                }

                if (model.Body != null && model.Body.HasValue)
                {
                    dc.Body = model.Body.Value;
                }

                if (model.SignedMessage != null && model.SignedMessage.HasValue)
                {
                    dc.SignedMessage = model.SignedMessage.Value;
                }

                if (model.AddDispositionNotification != null && model.AddDispositionNotification.HasValue)
                {
                    dc.AddDispositionNotification = model.AddDispositionNotification.Value;
                }

                if (model.Priority != null && model.Priority.HasValue)
                {
                    // Priority is unwrapped twice, like Id, to reach the plain value.
                    dc.Priority = model.Priority.Value.Value;
                }

                if (model.SignatureCertificateThumbprint != null && model.SignatureCertificateThumbprint.HasValue)
                {
                    dc.SignatureCertificateThumbprint = model.SignatureCertificateThumbprint.Value;
                }

                if (model.OnlyProcessPETEvent != null && model.OnlyProcessPETEvent.HasValue)
                {
                    // OnlyProcessPETEvent is unwrapped twice as well before assignment.
                    dc.OnlyProcessPETEvent = model.OnlyProcessPETEvent.Value.Value;
                }

                // Audit data is filled last, after the message fields. The create variant below
                // skips this step.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Maps every child node to a contract in tree order. A null tree or one without child
        /// nodes returns null, not an empty list.
        /// </summary>
        public static CustomListDataContract<MailMessageDataContract>
            Transform(NodeBase<MailMessageModelValueNode> models)
        {
            CustomListDataContract<MailMessageDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MailMessageDataContract>();
                dcs.Items = new Collections.CustomList<MailMessageDataContract>();
                foreach (MailMessageModelValueNode item in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because Transform returns null
                    // for it.
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }

        #endregion
        #region MailMessageModel

        /// <summary>
        /// Mirrors Transform field by field but builds a create contract, and fills no audit data.
        /// </summary>
        public static MailMessageCreateDataContract TransformToCreate(MailMessageModel model)
        {
            MailMessageCreateDataContract dc = null;
            if (model != null)
            {
                dc = new MailMessageCreateDataContract();
                // InternalUID is copied unconditionally, so the created contract keeps the model's
                // key.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }


                if (model.Sender != null && model.Sender.HasValue)
                {
                    dc.Sender = Transform(model.Sender.Value);
                }

                if (model.Subject != null && model.Subject.HasValue)
                {
                    dc.Subject = model.Subject.Value;
                }

                if (model.Body != null && model.Body.HasValue)
                {
                    dc.Body = model.Body.Value;
                }

                if (model.SignedMessage != null && model.SignedMessage.HasValue)
                {
                    dc.SignedMessage = model.SignedMessage.Value;
                }

                if (model.AddDispositionNotification != null && model.AddDispositionNotification.HasValue)
                {
                    dc.AddDispositionNotification = model.AddDispositionNotification.Value;
                }

                if (model.Priority != null && model.Priority.HasValue)
                {
                    dc.Priority = model.Priority.Value.Value;
                }

                if (model.SignatureCertificateThumbprint != null && model.SignatureCertificateThumbprint.HasValue)
                {
                    dc.SignatureCertificateThumbprint = model.SignatureCertificateThumbprint.Value;
                }

                if (model.OnlyProcessPETEvent != null && model.OnlyProcessPETEvent.HasValue)
                {
                    dc.OnlyProcessPETEvent = model.OnlyProcessPETEvent.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Maps child nodes in order through TransformToCreate. A null or childless tree gives
        /// null.
        /// </summary>
        public static CustomListDataContract<MailMessageCreateDataContract>
            TransformToCreate(NodeBase<MailMessageModelValueNode> models)
        {
            CustomListDataContract<MailMessageCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MailMessageCreateDataContract>();
                dcs.Items = new Collections.CustomList<MailMessageCreateDataContract>();
                foreach (MailMessageModelValueNode item in models.ChildNodes)
                {
                    // A null node Value likewise becomes a null entry in the resulting list.
                    dcs.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dcs;
        }

        #endregion
        #endregion
    }
}
