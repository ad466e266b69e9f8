/*
 * Converts mail message view models into create and update data contracts, and fills a view model
 * back from a returned data contract. The single-model converters copy a field only when its
 * wrapper exists and reports a value, so skipped fields keep the contract's defaults. The tree
 * overloads run the single converter on the Value of each entry in the node's ChildNodes. The
 * update contract gets the same fields as the create contract plus VersionNumber. The reverse
 * Transform copies each value and sets the field's OriginalValue to it, then fills audit data.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using System.Net.Mail;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        // ========================================
        // toInsert
        // ========================================
        public static CustomMailMessageCreateDataContract TransformToCreate(CustomMailMessageModel model)
        {
            // Stays null when model is null, so callers get null back rather than an empty
            // contract.
            CustomMailMessageCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CustomMailMessageCreateDataContract();
                // InternalUID is copied with no value check, unlike the wrapped fields below.
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // The wrapper's Value is itself nullable here, so it is unwrapped a second time;
                // if the wrapper is null or empty, the contract keeps its default OwnerSide.
                if (model.OwnerSide != null && model.OwnerSide.HasValue) { dc.OwnerSide = model.OwnerSide.Value.Value; }
                if (model.CustomEmailEventType != null && model.CustomEmailEventType.HasValue) { dc.CustomEmailEventType = model.CustomEmailEventType.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                // Sender is a nested model and goes through another Transform overload of this
                // adapter instead of a plain copy.
                if (model.Sender != null && model.Sender.HasValue) { dc.Sender = CommunicationsModelsAdapter.Transform(model.Sender.Value); }
                // Reference-type fields such as Subject take the wrapper's Value directly, with no
                // second unwrap.
                if (model.Subject != null && model.Subject.HasValue) { dc.Subject = model.Subject.Value; }
                if (model.Body != null && model.Body.HasValue) { dc.Body = model.Body.Value; }
                if (model.SignedMessage != null && model.SignedMessage.HasValue) { dc.SignedMessage = model.SignedMessage.Value; }
                if (model.AddDispositionNotification != null && model.AddDispositionNotification.HasValue) { dc.AddDispositionNotification = model.AddDispositionNotification.Value; }
                if (model.Priority != null && model.Priority.HasValue) { dc.Priority = model.Priority.Value.Value; }
                if (model.SignatureCertificateThumbprint != null && model.SignatureCertificateThumbprint.HasValue) { dc.SignatureCertificateThumbprint = model.SignatureCertificateThumbprint.Value; }
                if (model.OnlyProcessPETEvent != null && model.OnlyProcessPETEvent.HasValue) { dc.OnlyProcessPETEvent = model.OnlyProcessPETEvent.Value.Value; }
            }

            return dc;
        }



        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. For example,
        /// a node with three children gives a list of three items in child order.
        /// </summary>
        public static CustomListDataContract<CustomMailMessageCreateDataContract> TransformToCreate(NodeBase<CustomMailMessageModelValueNode> models)
        {
            CustomListDataContract<CustomMailMessageCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CustomMailMessageCreateDataContract>();
                dc.Items = new CustomList<CustomMailMessageCreateDataContract>();
                foreach (CustomMailMessageModelValueNode childNode in models.ChildNodes)
                {
                    // Only the entries in ChildNodes are read; their own children are not visited.
                    // A child whose Value is null adds a null item, because the single converter
                    // returns null for it.
                    dc.Items.Add(CommunicationsModelsAdapter.TransformToCreate(childNode.Value));
                }
            }
            return dc;
        }



        // ========================================
        // toUpdate
        // ========================================
        public static CustomMailMessageUpdateDataContract TransformToUpdate(CustomMailMessageModel model)
        {
            CustomMailMessageUpdateDataContract dc = null;
            if (model != null)
            {
                // The update conversion mirrors TransformToCreate field for field, so a field
                // added to one usually needs adding to the other.
                dc = new CustomMailMessageUpdateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.OwnerSide != null && model.OwnerSide.HasValue) { dc.OwnerSide = model.OwnerSide.Value.Value; }
                if (model.CustomEmailEventType != null && model.CustomEmailEventType.HasValue) { dc.CustomEmailEventType = model.CustomEmailEventType.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.Sender != null && model.Sender.HasValue) { dc.Sender = CommunicationsModelsAdapter.Transform(model.Sender.Value); }
                if (model.Subject != null && model.Subject.HasValue) { dc.Subject = model.Subject.Value; }
                if (model.Body != null && model.Body.HasValue) { dc.Body = model.Body.Value; }
                if (model.SignedMessage != null && model.SignedMessage.HasValue) { dc.SignedMessage = model.SignedMessage.Value; }
                if (model.AddDispositionNotification != null && model.AddDispositionNotification.HasValue) { dc.AddDispositionNotification = model.AddDispositionNotification.Value; }
                if (model.Priority != null && model.Priority.HasValue) { dc.Priority = model.Priority.Value.Value; }
                if (model.SignatureCertificateThumbprint != null && model.SignatureCertificateThumbprint.HasValue) { dc.SignatureCertificateThumbprint = model.SignatureCertificateThumbprint.Value; }
                if (model.OnlyProcessPETEvent != null && model.OnlyProcessPETEvent.HasValue) { dc.OnlyProcessPETEvent = model.OnlyProcessPETEvent.Value.Value; }
                // VersionNumber is the one field copied here that the create contract never
                // receives.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }

            return dc;
        }




        public static CustomListDataContract<CustomMailMessageUpdateDataContract> TransformToUpdate(NodeBase<CustomMailMessageModelValueNode> models)
        {
            CustomListDataContract<CustomMailMessageUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CustomMailMessageUpdateDataContract>();
                dc.Items = new CustomList<CustomMailMessageUpdateDataContract>();
                foreach (CustomMailMessageModelValueNode childNode in models.ChildNodes)
                {
                    dc.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(childNode.Value));
                }
            }
            return dc;
        }



        /// <summary>
        /// Maps in the opposite direction, from a service contract into a view model. If dc is
        /// null, the given model is returned unchanged, and it may itself be null.
        /// </summary>
        public static CustomMailMessageModel Transform(CustomMailMessageModel model, CustomMailMessageDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when a contract is available to fill it.
                    model = new CustomMailMessageModel();
                }

                model.InternalUID = dc.InternalUID;
                // This writes into the model's wrapper objects, so it relies on them being
                // non-null.
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value makes the freshly loaded field compare as
                // unchanged.
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerSide.Value = dc.OwnerSide;
                model.OwnerSide.OriginalValue = model.OwnerSide.Value;
                model.CustomEmailEventType.Value = dc.CustomEmailEventType;
                model.CustomEmailEventType.OriginalValue = model.CustomEmailEventType.Value;

                // Sender, the string fields and the nullable fields are written only when the
                // contract has them. A null in the contract leaves any value already on a
                // passed-in model in place.
                if (dc.Sender != null)
                {
                    model.Sender.Value = CommunicationsModelsAdapter.Transform(model.Sender.Value, dc.Sender);
                    model.Sender.OriginalValue = model.Sender.Value;
                }
                if (dc.Subject != null) { model.Subject.Value = dc.Subject; model.Subject.OriginalValue = model.Subject.Value; }
                if (dc.Body != null) { model.Body.Value = dc.Body; model.Body.OriginalValue = model.Body.Value; }
                if (dc.SignedMessage != null) { model.SignedMessage.Value = dc.SignedMessage; model.SignedMessage.OriginalValue = model.SignedMessage.Value; }
                // For nullable value fields, HasValue plays the role of the null check used for
                // reference fields.
                if (dc.AddDispositionNotification.HasValue) { model.AddDispositionNotification.Value = dc.AddDispositionNotification; model.AddDispositionNotification.OriginalValue = model.AddDispositionNotification.Value; }
                if (dc.Priority.HasValue) { model.Priority.Value = dc.Priority; model.Priority.OriginalValue = model.Priority.Value; }
                if (dc.SignatureCertificateThumbprint != null) { model.SignatureCertificateThumbprint.Value = dc.SignatureCertificateThumbprint; model.SignatureCertificateThumbprint.OriginalValue = model.SignatureCertificateThumbprint.Value; }
                // OnlyProcessPETEvent is copied unconditionally, so the contract's value, even a
                // default one, replaces the model's.
                model.OnlyProcessPETEvent.Value = dc.OnlyProcessPETEvent;
                model.OnlyProcessPETEvent.OriginalValue = model.OnlyProcessPETEvent.Value;
                // Audit data is filled last, after every field has been mapped from the same
                // contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
    }
}
