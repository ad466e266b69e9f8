/*
 * Copies alert group recipient data from service data contracts into AlertGroupRecipientModel
 * objects, either one record at a time or as a list of child nodes under a NodeBase. Each copied
 * field gets both its Value and its OriginalValue, so a freshly loaded model shows no difference
 * between the two. The list overloads index the existing child nodes by InternalUID, refresh
 * matching models in place through the single-record overloads, and append new value nodes for
 * records they have not seen. Only the overload for the read contract also fills audit data
 * through ModelAdapterHelper; the create contract overload skips that step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    public static partial class AlertsModelsAdapter
    {
        /// <summary>
        /// Model Adapter
        /// </summary>
        public static AlertGroupRecipientModel Transform(AlertGroupRecipientModel model, Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientDataContract dc)
        {
            // A null contract leaves everything untouched and returns the model as passed in,
            // which may itself be null.
            if (dc != null)
            {
                // Passing an existing model updates that same object in place, which is how the
                // list overload refreshes nodes it already holds.
                if (model == null)
                {
                    model = new AlertGroupRecipientModel();
                }

                // InternalUID is the key the list overload matches on, so it is copied on every
                // call.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after setting it makes the two equal, so
                // the loaded field starts out with no pending difference.
                model.Id.OriginalValue = model.Id.Value;

                // Null reference fields are skipped rather than cleared, so on a refresh a model
                // whose Name is "X" keeps "X" when the contract's Name is null.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                // These three fields are copied without any null check, so a refresh always
                // overwrites them.
                model.SendToMe.Value = dc.SendToMe;
                model.SendToMe.OriginalValue = model.SendToMe.Value;

                model.SendToMyCompanies.Value = dc.SendToMyCompanies;
                model.SendToMyCompanies.OriginalValue = model.SendToMyCompanies.Value;

                model.SendToMyGroups.Value = dc.SendToMyGroups;
                model.SendToMyGroups.OriginalValue = model.SendToMyGroups.Value;

                if (dc.TargetBusinessUnitCode != null)
                {
                    model.TargetBusinessUnitCode.Value = dc.TargetBusinessUnitCode;
                    model.TargetBusinessUnitCode.OriginalValue = model.TargetBusinessUnitCode.Value;
                }

                if (dc.TargetUserCode != null)
                {
                    model.TargetUserCode.Value = dc.TargetUserCode;
                    model.TargetUserCode.OriginalValue = model.TargetUserCode.Value;
                }

                if (dc.EmailAddress != null)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }

                if (dc.SecuritySMSNumber != null)
                {
                    model.SecuritySMSNumber.Value = dc.SecuritySMSNumber;
                    model.SecuritySMSNumber.OriginalValue = model.SecuritySMSNumber.Value;
                }

                if (dc.AlertGroupEmailRecipientsId != null)
                {
                    model.AlertGroupEmailRecipientsId.Value = dc.AlertGroupEmailRecipientsId;
                    model.AlertGroupEmailRecipientsId.OriginalValue = model.AlertGroupEmailRecipientsId.Value;
                }

                if (dc.AlertGroupSmsRecipientsId != null)
                {
                    model.AlertGroupSmsRecipientsId.Value = dc.AlertGroupSmsRecipientsId;
                    model.AlertGroupSmsRecipientsId.OriginalValue = model.AlertGroupSmsRecipientsId.Value;
                }

                // This id is tested with HasValue instead of a null comparison; an empty value
                // keeps whatever id the model held before.
                if (dc.AlertGroupHomePageRecipientsId.HasValue)
                {
                    model.AlertGroupHomePageRecipientsId.Value = dc.AlertGroupHomePageRecipientsId;
                    model.AlertGroupHomePageRecipientsId.OriginalValue = model.AlertGroupHomePageRecipientsId.Value;
                }


                // Audit data is filled after all field copies, and only in this overload.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// List Model Adapter
        /// </summary>
        public static NodeBase<AlertGroupRecipientModelValueNode> Transform(NodeBase<AlertGroupRecipientModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientDataContract> dcs)
        {
            // A null or empty contract list returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertGroupRecipientModelValueNode>();
                }

                // Carries the contract list's paging flag over to the node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Convert the existing Model List Nodes in to a dictionary for performance
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Building the dictionary needs the existing nodes to have distinct InternalUIDs,
                // because ToDictionary throws on a duplicate key.
                foreach (var dc in dcs.Items)
                {
                    // If the list holds A and the contracts hold A then B, A is updated in place
                    // and B is appended after it, so existing node order is kept.
                    if (models.ContainsKey(dc.InternalUID) == false)
                    {
                        // The cast to AlertGroupRecipientModel picks the overload for a single
                        // record, and the null makes it create a new model.
                        AlertGroupRecipientModel model = Transform((AlertGroupRecipientModel)null, dc);
                        list.AddChildNode(new AlertGroupRecipientModelValueNode(model));

                        //The adapter can update an object already in the list instead of re-instantiating
                        //the item. The object created here is added to the dictionary so that it
                        //does not have to be searched for in the list
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the model in the dictionary is
                        // the same object held by the node. A contract repeated within dcs also
                        // lands here and overwrites the model created for its first occurrence.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            // Returns the list that was passed in, or the new one created above.
            return list;
        }



        /// <summary>
        /// Model Adapter
        /// </summary>
        public static AlertGroupRecipientModel Transform(AlertGroupRecipientModel model, Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract dc)
        {
            // Same mapping as the read overload, applied to the create contract, with no audit
            // step at the end.
            if (dc != null)
            {
                if (model == null)
                {
                    // A fresh model is made only when none is supplied; otherwise the caller's
                    // model is changed in place.
                    model = new AlertGroupRecipientModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                model.SendToMe.Value = dc.SendToMe;
                model.SendToMe.OriginalValue = model.SendToMe.Value;

                model.SendToMyCompanies.Value = dc.SendToMyCompanies;
                model.SendToMyCompanies.OriginalValue = model.SendToMyCompanies.Value;

                model.SendToMyGroups.Value = dc.SendToMyGroups;
                model.SendToMyGroups.OriginalValue = model.SendToMyGroups.Value;

                // As in the read overload, null text fields leave the model's earlier values in
                // place.
                if (dc.TargetBusinessUnitCode != null)
                {
                    model.TargetBusinessUnitCode.Value = dc.TargetBusinessUnitCode;
                    model.TargetBusinessUnitCode.OriginalValue = model.TargetBusinessUnitCode.Value;
                }

                if (dc.TargetUserCode != null)
                {
                    model.TargetUserCode.Value = dc.TargetUserCode;
                    model.TargetUserCode.OriginalValue = model.TargetUserCode.Value;
                }

                if (dc.EmailAddress != null)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }

                if (dc.SecuritySMSNumber != null)
                {
                    model.SecuritySMSNumber.Value = dc.SecuritySMSNumber;
                    model.SecuritySMSNumber.OriginalValue = model.SecuritySMSNumber.Value;
                }

                if (dc.AlertGroupEmailRecipientsId != null)
                {
                    model.AlertGroupEmailRecipientsId.Value = dc.AlertGroupEmailRecipientsId;
                    model.AlertGroupEmailRecipientsId.OriginalValue = model.AlertGroupEmailRecipientsId.Value;
                }

                if (dc.AlertGroupSmsRecipientsId != null)
                {
                    model.AlertGroupSmsRecipientsId.Value = dc.AlertGroupSmsRecipientsId;
                    model.AlertGroupSmsRecipientsId.OriginalValue = model.AlertGroupSmsRecipientsId.Value;
                }

                // An empty nullable id is skipped here as well, keeping the previous value.
                if (dc.AlertGroupHomePageRecipientsId.HasValue)
                {
                    model.AlertGroupHomePageRecipientsId.Value = dc.AlertGroupHomePageRecipientsId;
                    model.AlertGroupHomePageRecipientsId.OriginalValue = model.AlertGroupHomePageRecipientsId.Value;
                }

            }

            // Returns the possibly new model, or null when both arguments were null.
            return model;
        }

        /// <summary>
        /// List Model Adapter
        /// </summary>
        public static NodeBase<AlertGroupRecipientModelValueNode> Transform(NodeBase<AlertGroupRecipientModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract> dcs)
        {
            // A null or empty list of create contracts returns the list unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertGroupRecipientModelValueNode>();
                }

                // The paging flag is copied before any nodes are added.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Convert the existing Model List Nodes in to a dictionary for performance
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Contracts are processed in list order, and each one either appends a node or
                // updates an existing one.
                foreach (var dc in dcs.Items)
                {
                    if (models.ContainsKey(dc.InternalUID) == false)
                    {
                        // Creates a new model from the create contract through the single-record
                        // overload above, so no audit data is set on it.
                        AlertGroupRecipientModel model = Transform((AlertGroupRecipientModel)null, dc);
                        list.AddChildNode(new AlertGroupRecipientModelValueNode(model));

                        //The adapter can update an object already in the list instead of re-instantiating
                        //the item. The object created here is added to the dictionary so that it
                        //does not have to be searched for in the list
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the matching model in place; the node that wraps it keeps the
                        // same object.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            // The same node instance comes back, so callers can pass a list in again to merge
            // later pages into it.
            return list;
        }

    }
}
