/*
 * Converts mail messages between the MVC model form, where each field is a wrapper holding a Value
 * and an OriginalValue, and the service data contracts. TransformToUpdate reads the model and
 * writes an update contract, copying only the fields that are set. The Transform overloads go the
 * other way: they fill a new or existing model from a read contract or a create contract, and set
 * OriginalValue equal to Value so the loaded data becomes the unchanged baseline. The list
 * overloads merge contracts into a node tree keyed by InternalUID, updating matching nodes in
 * place and appending new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A field is copied only when its wrapper exists and
        /// reports HasValue, so fields the model leaves unset keep the contract's default values.
        /// </summary>
        public static MailMessageUpdateDataContract TransformToUpdate(MailMessageModel model)
        {
            MailMessageUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new MailMessageUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // For Id, Priority, OnlyProcessPETEvent and VersionNumber the wrapper's Value is
                // itself a nullable, so a second .Value yields the underlying value.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                // The sender model is converted by the Transform overload for the sender type
                // rather than copied directly.
                if (model.Sender != null && model.Sender.HasValue) dc.Sender = Transform(model.Sender.Value);
                if (model.Subject != null && model.Subject.HasValue) dc.Subject = model.Subject.Value;
                if (model.Body != null && model.Body.HasValue) dc.Body = model.Body.Value;
                if (model.SignedMessage != null && model.SignedMessage.HasValue) dc.SignedMessage = model.SignedMessage.Value;
                if (model.AddDispositionNotification != null && model.AddDispositionNotification.HasValue) dc.AddDispositionNotification = model.AddDispositionNotification.Value;
                if (model.Priority != null && model.Priority.HasValue) dc.Priority = model.Priority.Value.Value;
                if (model.SignatureCertificateThumbprint != null && model.SignatureCertificateThumbprint.HasValue) dc.SignatureCertificateThumbprint = model.SignatureCertificateThumbprint.Value;
                if (model.OnlyProcessPETEvent != null && model.OnlyProcessPETEvent.HasValue) dc.OnlyProcessPETEvent = model.OnlyProcessPETEvent.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Child
        /// nodes are converted in order and their results appended one to one.
        /// </summary>
        public static CustomListDataContract<MailMessageUpdateDataContract> TransformToUpdate(NodeBase<MailMessageModelValueNode> models)
        {
            CustomListDataContract<MailMessageUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MailMessageUpdateDataContract>();
                dcs.Items = new Collections.CustomList<MailMessageUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// A null contract returns the model untouched, which may be null. A null model is replaced
        /// by a new one before filling. Reference fields are copied only when non-null and nullable
        /// fields only when HasValue, so an existing model keeps its earlier values where the
        /// contract is empty. Id and OnlyProcessPETEvent are always overwritten.
        /// </summary>
        public static MailMessageModel Transform(MailMessageModel model, MailMessageDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MailMessageModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the freshly loaded value makes the field read as
				// unmodified until the user edits it.
				model.Id.OriginalValue = model.Id.Value;
				if(dc.Sender != null)
				{
					// The current sender model is passed in so the sender overload can fill it
					// rather than start from nothing.
					model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
					model.Sender.OriginalValue = model.Sender.Value;
				}
				if(dc.Subject != null)
				{
					model.Subject.Value = dc.Subject;
					model.Subject.OriginalValue = model.Subject.Value;
				}
				if(dc.Body != null)
				{
					model.Body.Value = dc.Body;
					model.Body.OriginalValue = model.Body.Value;
				}
				if (dc.SignedMessage.HasValue)
				{
					model.SignedMessage.Value = dc.SignedMessage;
					model.SignedMessage.OriginalValue = model.SignedMessage.Value;
				}
				if (dc.AddDispositionNotification.HasValue)
				{
					model.AddDispositionNotification.Value = dc.AddDispositionNotification;
					model.AddDispositionNotification.OriginalValue = model.AddDispositionNotification.Value;
				}
				if (dc.Priority.HasValue)
				{
					model.Priority.Value = dc.Priority;
					model.Priority.OriginalValue = model.Priority.Value;
				}
				if(dc.SignatureCertificateThumbprint != null)
				{
					model.SignatureCertificateThumbprint.Value = dc.SignatureCertificateThumbprint;
					model.SignatureCertificateThumbprint.OriginalValue = model.SignatureCertificateThumbprint.Value;
				}
				model.OnlyProcessPETEvent.Value = dc.OnlyProcessPETEvent;
				model.OnlyProcessPETEvent.OriginalValue = model.OnlyProcessPETEvent.Value;
    
                // Audit data is filled here from the read contract. The create-contract overload
                // below does not do this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into the tree. If dcs is null or empty, the list is
        /// returned as is and HasMoreChildNodes is not touched. For example, if the tree holds A
        /// and B and the contracts hold B and C, then B is updated in place and C is appended,
        /// while A stays in the tree.
        /// </summary>
        public static NodeBase<MailMessageModelValueNode> Transform(NodeBase<MailMessageModelValueNode> list, CustomListDataContract<MailMessageDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MailMessageModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the existing nodes. LINQ's ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, MailMessageModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MailMessageModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MailMessageModelValueNode(model));
                        // Recording the new model lets a later contract with the same InternalUID
                        // in this batch update that model instead of adding a second node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// The create-contract counterpart of the read overload, with the same per-field null and
        /// HasValue rules and the same baseline setting of OriginalValue, but with no audit fill.
        /// </summary>
        public static MailMessageModel Transform(MailMessageModel model, MailMessageCreateDataContract dc)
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
				if(dc.Sender != null)
				{
					model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
					model.Sender.OriginalValue = model.Sender.Value;
				}
				if(dc.Subject != null)
				{
					model.Subject.Value = dc.Subject;
					model.Subject.OriginalValue = model.Subject.Value;
				}
				if(dc.Body != null)
				{
					model.Body.Value = dc.Body;
					model.Body.OriginalValue = model.Body.Value;
				}
				if (dc.SignedMessage.HasValue)
				{
					model.SignedMessage.Value = dc.SignedMessage;
					model.SignedMessage.OriginalValue = model.SignedMessage.Value;
				}
				if (dc.AddDispositionNotification.HasValue)
				{
					model.AddDispositionNotification.Value = dc.AddDispositionNotification;
					model.AddDispositionNotification.OriginalValue = model.AddDispositionNotification.Value;
				}
				if (dc.Priority.HasValue)
				{
					model.Priority.Value = dc.Priority;
					model.Priority.OriginalValue = model.Priority.Value;
				}
				if(dc.SignatureCertificateThumbprint != null)
				{
					model.SignatureCertificateThumbprint.Value = dc.SignatureCertificateThumbprint;
					model.SignatureCertificateThumbprint.OriginalValue = model.SignatureCertificateThumbprint.Value;
				}
				model.OnlyProcessPETEvent.Value = dc.OnlyProcessPETEvent;
				model.OnlyProcessPETEvent.OriginalValue = model.OnlyProcessPETEvent.Value;
    
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the read-contract list overload, using the create-contract
        /// conversion for each item.
        /// </summary>
        public static NodeBase<MailMessageModelValueNode> Transform(NodeBase<MailMessageModelValueNode> list, CustomListDataContract<MailMessageCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MailMessageModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MailMessageModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MailMessageModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MailMessageModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
