/*
 * Converts outbox-item and SMS-message data between service data contracts and MVC-side models.
 * Inbound, each single-item Transform copies contract fields into an OutboxItemModel, setting both
 * Value and OriginalValue so the copied data becomes the unchanged baseline. The list overloads
 * merge a page of contracts into a NodeBase tree keyed by InternalUID, reusing existing models and
 * appending new nodes. Three outbox contract types map onto the same model, each filling a
 * different subset of fields. Outbound, an SMS model becomes an SMSMessageDataContract or an
 * SMSMessageUpdateDataContract, copying only the properties that are present and have values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region OutboxItemContentDataContract transforms

        /// <summary>
        /// Creates a model when model is null; when dc is null the passed model, possibly null, is
        /// returned untouched. CompanyCode and ContentClassName are overwritten only when the
        /// contract carries a non-null value, so a null there keeps what the model already held.
        /// The other fields are always overwritten.
        /// </summary>
        public static OutboxItemModel Transform(OutboxItemModel model, OutboxItemContentDataContract dc) {
  if (dc != null) {
   if (model == null)
    model = new OutboxItemModel();

   model.InternalUID = dc.InternalUID;
   model.GlobalIdentifier.Value = dc.GlobalIdentifier;
   model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;

   if (dc.CompanyCode != null)
   {
    model.CompanyCode.Value = dc.CompanyCode;
    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
   }

   model.ContentType.Value = dc.ContentType;
   model.ContentType.OriginalValue = model.ContentType.Value;

   if (dc.ContentClassName != null)
   {
    model.ContentClassName.Value = dc.ContentClassName;
    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
   }

   model.ContentData.Value = dc.ContentData;
   model.ContentData.OriginalValue = model.ContentData.Value;
  }

  return model;
 }

 /// <summary>
 /// A null or empty page returns list as given, without updating HasMoreChildNodes. Example: the
 /// list holds A and B, and the page holds B and C; B is refreshed in place, C is appended, and A
 /// stays. Nodes are never removed, so successive pages accumulate.
 /// </summary>
 public static NodeBase<OutboxItemModelValueNode> Transform(NodeBase<OutboxItemModelValueNode> list, CustomListDataContract<OutboxItemContentDataContract> dcs)  {
  if (dcs != null && dcs.Count > 0) {
   if (list == null)
    list = new NodeBase<OutboxItemModelValueNode>();

   list.HasMoreChildNodes = dcs.HasMoreEntities;

   // ToDictionary throws ArgumentException if two existing nodes share an InternalUID.
   Dictionary<Guid, OutboxItemModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
   OutboxItemModel m;

   foreach (OutboxItemContentDataContract dc in dcs.Items)  
   {
    if (!current.ContainsKey(dc.InternalUID)) {
     m = Transform(null, dc);
     list.AddChildNode(new OutboxItemModelValueNode(m));

     // Registering the new model makes a repeated InternalUID later in the same page update this
     // model instead of adding a second node.
     current.Add(dc.InternalUID, m);
    }
    else 
     Transform(current[dc.InternalUID], dc);
   }
  }

  return list;
 }


        #endregion

        #region OutboxItemManagementConsoleDataContract transforms

        /// <summary>
        /// Fills Id, State, Timestamp, AcknowledgeType and ContentType, and fills ContentClassName
        /// only when it is non-null. Fields this contract lacks, such as ContentData or
        /// VersionNumber, keep whatever an earlier transform put on a reused model.
        /// </summary>
        public static OutboxItemModel Transform(OutboxItemModel model, OutboxItemManagementConsoleDataContract dc) {
  if (dc != null) {
   if (model == null)
    model = new OutboxItemModel();

   model.InternalUID = dc.InternalUID;
   model.Id.Value = dc.Id;
   model.Id.OriginalValue = model.Id.Value;
   model.State.Value = dc.State;
   model.State.OriginalValue = model.State.Value;
   model.Timestamp.Value = dc.Timestamp;
   model.Timestamp.OriginalValue = model.Timestamp.Value;
   model.AcknowledgeType.Value = dc.AcknowledgeType;
   model.AcknowledgeType.OriginalValue = model.AcknowledgeType.Value;
   model.ContentType.Value = dc.ContentType;
   model.ContentType.OriginalValue = model.ContentType.Value;

   if (dc.ContentClassName != null)
   {
    model.ContentClassName.Value = dc.ContentClassName;
    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
   }
  }

  return model;
 }

 /// <summary>
 /// Same merge rules as the content-list overload, with each item going through the
 /// management-console single-item Transform.
 /// </summary>
 public static NodeBase<OutboxItemModelValueNode> Transform(NodeBase<OutboxItemModelValueNode> list, CustomListDataContract<OutboxItemManagementConsoleDataContract> dcs)  {
  if (dcs != null && dcs.Count > 0) {
   if (list == null)
    list = new NodeBase<OutboxItemModelValueNode>();

   list.HasMoreChildNodes = dcs.HasMoreEntities;

   Dictionary<Guid, OutboxItemModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
   OutboxItemModel m;

   foreach (OutboxItemManagementConsoleDataContract dc in dcs.Items)  
   {
    if (!current.ContainsKey(dc.InternalUID)) {
     m = Transform(null, dc);
     list.AddChildNode(new OutboxItemModelValueNode(m));

     current.Add(dc.InternalUID, m);
    }
    else 
     Transform(current[dc.InternalUID], dc);
   }
  }

  return list;
 }

        #endregion

        #region OutboxItemDispatcherGroupDataContract transforms

        /// <summary>
        /// ErrorMessage and ContentClassName are copied only when non-null, while Id, State and
        /// VersionNumber are always overwritten.
        /// </summary>
        public static OutboxItemModel Transform(OutboxItemModel model, OutboxItemDispatcherGroupDataContract dc) {
  if (dc != null) {
   if (model == null)
    model = new OutboxItemModel();

   model.InternalUID = dc.InternalUID;
   model.Id.Value = dc.Id;
   model.Id.OriginalValue = model.Id.Value;

   if (dc.ErrorMessage != null)
   {
    model.ErrorMessage.Value = dc.ErrorMessage;
    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
   }

   model.State.Value = dc.State;
   model.State.OriginalValue = model.State.Value;

   if (dc.ContentClassName != null)
   {
    model.ContentClassName.Value = dc.ContentClassName;
    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
   }

   model.VersionNumber.Value = dc.VersionNumber;
   model.VersionNumber.OriginalValue = model.VersionNumber.Value;
  }

  return model;
 }

 /// <summary>
 /// Same merge rules as the other list overloads, with each item going through the dispatcher-group
 /// single-item Transform.
 /// </summary>
 public static NodeBase<OutboxItemModelValueNode> Transform(NodeBase<OutboxItemModelValueNode> list, CustomListDataContract<OutboxItemDispatcherGroupDataContract> dcs)  {
  if (dcs != null && dcs.Count > 0) {
   if (list == null)
    list = new NodeBase<OutboxItemModelValueNode>();

   list.HasMoreChildNodes = dcs.HasMoreEntities;

   Dictionary<Guid, OutboxItemModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
   OutboxItemModel m;

   foreach (OutboxItemDispatcherGroupDataContract dc in dcs.Items)  
   {
    if (!current.ContainsKey(dc.InternalUID)) {
     m = Transform(null, dc);
     list.AddChildNode(new OutboxItemModelValueNode(m));

     current.Add(dc.InternalUID, m);
    }
    else 
     Transform(current[dc.InternalUID], dc);
   }
  }

  return list;
 }



        #endregion

        #region SMSMessageDataContract transforms

        /// <summary>
        /// Returns null for a null model. Each property is copied only when its wrapper exists and
        /// HasValue is true; otherwise the contract field keeps its default. Audit fields are then
        /// filled by ModelHelper.FillAuditData.
        /// </summary>
        public static SMSMessageDataContract Transform(SMSMessageModel model)  
        {
            SMSMessageDataContract dc = null;

            if (model != null)
            {
                dc = new SMSMessageDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Sender != null && model.Sender.HasValue)
                    dc.Sender = model.Sender.Value;

                if (model.Receivers != null && model.Receivers.HasValue)
                    dc.Receivers = model.Receivers.Value;

                if (model.Body != null && model.Body.HasValue)
                    dc.Body = model.Body.Value;

                // Id is read through Value.Value, so its Value is itself a nullable wrapper; this
                // line unwraps it only after HasValue succeeds.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes.
        /// Otherwise the output holds one contract per child, in child order. A child whose Value
        /// is null yields a null entry.
        /// </summary>
        public static CustomListDataContract<SMSMessageDataContract> Transform(NodeBase<SMSMessageModelValueNode> models)  
        {
            CustomListDataContract<SMSMessageDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SMSMessageDataContract>();
                dcs.Items = new Collections.CustomList<SMSMessageDataContract>();

                foreach (SMSMessageModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies the same fields as the SMS Transform and adds VersionNumber, but does not call
        /// FillAuditData, so the update contract carries no audit data.
        /// </summary>
        public static SMSMessageUpdateDataContract TransformToUpdate(SMSMessageModel model)  
        {
            SMSMessageUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new SMSMessageUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Sender != null && model.Sender.HasValue)
                    dc.Sender = model.Sender.Value;

                if (model.Receivers != null && model.Receivers.HasValue)
                    dc.Receivers = model.Receivers.Value;

                if (model.Body != null && model.Body.HasValue)
                    dc.Body = model.Body.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // VersionNumber is unwrapped the same way as Id and is set only when present.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;

            }

            return dc;
        }

        #endregion
    }
}
