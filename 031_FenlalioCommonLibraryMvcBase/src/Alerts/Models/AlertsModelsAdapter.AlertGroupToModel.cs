/*
 * Turns alert group data contracts into AlertGroupModel objects and merges lists of them into a
 * tree node, then does the reverse for a home page alert dismiss model. Each model field holds a
 * Value and an OriginalValue; the loaders set both to the same value, so a freshly loaded model
 * starts out unchanged. The create and update contracts each get a single-item overload and a list
 * overload, and the list overload calls the single-item one for each entry. Recipient lists are
 * handed to the Transform overload that matches their type, passing in the model's current value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    public static partial class AlertsModelsAdapter
    {
        /// <summary>
        /// Fills the model from a create contract and builds a new model when none is passed in.
        /// When dc is null, the model is returned untouched, which may be null. Each OriginalValue
        /// is read back from the Value just set, so each pair stays equal.
        /// </summary>
        public static AlertGroupModel Transform(AlertGroupModel model, AlertGroupCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlertGroupModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                // A null description in the contract leaves the model's existing Description value
                // and original as they were instead of clearing them.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Active.Value = dc.Active;
                model.Active.OriginalValue = model.Active.Value;
                model.SendMail.Value = dc.SendMail;
                model.SendMail.OriginalValue = model.SendMail.Value;
                model.SendSms.Value = dc.SendSms;
                model.SendSms.OriginalValue = model.SendSms.Value;
                model.SendHomePage.Value = dc.SendHomePage;
                model.SendHomePage.OriginalValue = model.SendHomePage.Value;
                if (dc.EmailRecipients != null)
                {
                    // The current recipients value is passed in so the nested Transform works on
                    // it rather than on a fresh object. OriginalValue is then set to whatever that
                    // call returns.
                    model.EmailRecipients.Value = Transform(model.EmailRecipients.Value, dc.EmailRecipients);
                    model.EmailRecipients.OriginalValue = model.EmailRecipients.Value;
                }
                if (dc.SmsRecipients != null)
                {
                    model.SmsRecipients.Value = Transform(model.SmsRecipients.Value, dc.SmsRecipients);
                    model.SmsRecipients.OriginalValue = model.SmsRecipients.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a page of create contracts into the node by InternalUID. A null or empty dcs
        /// returns list as given, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<AlertGroupModelValueNode> Transform(NodeBase<AlertGroupModelValueNode> list, CustomListDataContract<AlertGroupCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertGroupModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                Dictionary<Guid, AlertGroupModel> d = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlertGroupCreateDataContract dc in dcs.Items)
                {
                    // For example, if the node holds A and dcs holds A then B, A is updated in
                    // place and B is appended as a new child.
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        AlertGroupModel o = Transform(null, dc);
                        list.AddChildNode(new AlertGroupModelValueNode(o));
                        // Recording the new model here means a repeated InternalUID later in the
                        // same dcs updates that model instead of adding a second node.
                        d.Add(dc.InternalUID, o);
                    }
                    else
                    {
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Works like the create overload, and in addition copies VersionNumber into the model with
        /// a matching OriginalValue.
        /// </summary>
        public static AlertGroupModel Transform(AlertGroupModel model, AlertGroupUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlertGroupModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Active.Value = dc.Active;
                model.Active.OriginalValue = model.Active.Value;
                model.SendMail.Value = dc.SendMail;
                model.SendMail.OriginalValue = model.SendMail.Value;
                model.SendSms.Value = dc.SendSms;
                model.SendSms.OriginalValue = model.SendSms.Value;
                model.SendHomePage.Value = dc.SendHomePage;
                model.SendHomePage.OriginalValue = model.SendHomePage.Value;
                if (dc.EmailRecipients != null)
                {
                    model.EmailRecipients.Value = Transform(model.EmailRecipients.Value, dc.EmailRecipients);
                    model.EmailRecipients.OriginalValue = model.EmailRecipients.Value;
                }
                if (dc.SmsRecipients != null)
                {
                    model.SmsRecipients.Value = Transform(model.SmsRecipients.Value, dc.SmsRecipients);
                    model.SmsRecipients.OriginalValue = model.SmsRecipients.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the create list overload, but it rebuilds or updates children from update
        /// contracts, so VersionNumber is loaded as well.
        /// </summary>
        public static NodeBase<AlertGroupModelValueNode> Transform(NodeBase<AlertGroupModelValueNode> list, CustomListDataContract<AlertGroupUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertGroupModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, AlertGroupModel> d = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlertGroupUpdateDataContract dc in dcs.Items)
                {
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        AlertGroupModel o = Transform(null, dc);
                        list.AddChildNode(new AlertGroupModelValueNode(o));
                        d.Add(dc.InternalUID, o);
                    }
                    else
                    {
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Converts a dismiss model back into a contract and returns null for a null model.
        /// </summary>
        public static HomePageAlertDismissDataContract Transform(HomePageAlertDismissModel model)
        {
            HomePageAlertDismissDataContract dc = null;
            if (model != null)
            {
                dc = new HomePageAlertDismissDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each optional field is copied only when its wrapper exists and HasValue is true.
                // Otherwise the contract keeps its default for that property.
                if (model.HomePageAlertId != null && model.HomePageAlertId.HasValue)
                {
                    dc.HomePageAlertId = model.HomePageAlertId.Value.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Runs after the data fields are set and receives both the new contract and the
                // source model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
    }
}
