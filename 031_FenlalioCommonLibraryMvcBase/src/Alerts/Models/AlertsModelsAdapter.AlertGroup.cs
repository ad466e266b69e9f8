/*
 * Converts alert group view models to service data contracts and back, singly and as node trees.
 * The update path builds update contracts holding only the model fields whose wrappers report a
 * value, so a partly filled model gives a partial update. The load path copies contract fields
 * into a new or existing model and sets each field's OriginalValue to the loaded value. The list
 * overloads loop over these single-item methods, and the loading one merges contracts into the
 * tree by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{

    #region AlertGroupModel

    public static partial class AlertsModelsAdapter
    {
        #region AlertGroup
        public static AlertGroupUpdateDataContract TransformToUpdate(AlertGroupModel model)
        {
            // Stays null when the model is null, so a null model yields a null contract rather
            // than an empty one.
            AlertGroupUpdateDataContract toReturn = null;

            if (model != null)
            {
                toReturn = new AlertGroupUpdateDataContract();

                // InternalUID is copied unconditionally; every other scalar field is copied only
                // when its wrapper exists and HasValue is true, otherwise the contract keeps its
                // default.
                if (model != null){ toReturn.InternalUID = model.InternalUID;}
                if (model.Name != null && model.Name.HasValue){ toReturn.Name = model.Name.Value;}
                if (model.Code != null && model.Code.HasValue){ toReturn.Code = model.Code.Value;}
                if (model.Description != null && model.Description.HasValue){ toReturn.Description = model.Description.Value;}
                if (model.Active != null && model.Active.HasValue){ toReturn.Active = model.Active.Value.Value;}
                if (model.SendMail != null && model.SendMail.HasValue){ toReturn.SendMail = model.SendMail.Value.Value;}
                if (model.SendSms != null && model.SendSms.HasValue){ toReturn.SendSms = model.SendSms.Value.Value;}
                if (model.SendHomePage != null && model.SendHomePage.HasValue){ toReturn.SendHomePage = model.SendHomePage.Value.Value;}
                if (model.EmailRecipients != null){ toReturn.EmailRecipients = TransformToCUDList(model.EmailRecipients);}
                if (model.SmsRecipients != null){ toReturn.SmsRecipients = TransformToCUDList(model.SmsRecipients);}
                if (model.Id != null && model.Id.HasValue){ toReturn.Id = model.Id.Value.Value;}
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue){ toReturn.UniqueIdentifier = model.UniqueIdentifier.Value;}
                if (model.VersionNumber != null && model.VersionNumber.HasValue){ toReturn.VersionNumber = model.VersionNumber.Value.Value;}
            }

            return toReturn;
        }

        public static CustomListDataContract<AlertGroupUpdateDataContract> TransformToUpdate(NodeBase<AlertGroupModelValueNode> models)
        {
            CustomListDataContract<AlertGroupUpdateDataContract> toReturn = null;

            // A null tree or one without child nodes returns null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                toReturn = new CustomListDataContract<AlertGroupUpdateDataContract>();
                toReturn.Items = new CustomList<AlertGroupUpdateDataContract>();

                foreach (AlertGroupModelValueNode node in models.ChildNodes)
                {
                    // Items follow child node order; a node whose Value is null adds a null entry,
                    // since the single-model overload returns null for it.
                    toReturn.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return toReturn;
        }

        /// <summary>
        /// With a null contract the passed model is returned as is, even if null; otherwise a null
        /// model is created first.
        /// </summary>
        public static AlertGroupModel Transform(AlertGroupModel model, AlertGroupDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlertGroupModel();
                }

                model.InternalUID = dc.InternalUID;
                // Each field gets the loaded value as both Value and OriginalValue, so both start
                // equal after a load.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value;
                // A null Description in the contract leaves the model's current Description and
                // OriginalValue untouched instead of clearing them.
                if (dc.Description != null) { model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;}
                model.Active.Value = dc.Active; model.Active.OriginalValue = model.Active.Value;
                model.SendMail.Value = dc.SendMail; model.SendMail.OriginalValue = model.SendMail.Value;
                model.SendSms.Value = dc.SendSms; model.SendSms.OriginalValue = model.SendSms.Value;
                model.SendHomePage.Value = dc.SendHomePage; model.SendHomePage.OriginalValue = model.SendHomePage.Value;
                if (dc.EmailRecipients != null)
                {
                    // The existing recipient value is passed in so the nested Transform can fill
                    // it rather than start from nothing.
                    model.EmailRecipients.Value = Transform(model.EmailRecipients.Value, dc.EmailRecipients);
                    model.EmailRecipients.OriginalValue = model.EmailRecipients.Value;
                }

                if (dc.SmsRecipients != null)
                {
                    model.SmsRecipients.Value = Transform(model.SmsRecipients.Value, dc.SmsRecipients);
                    model.SmsRecipients.OriginalValue = model.SmsRecipients.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        public static NodeBase<AlertGroupModelValueNode> Transform(NodeBase<AlertGroupModelValueNode> list, CustomListDataContract<AlertGroupDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertGroupModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID; two existing nodes with
                // the same InternalUID make ToDictionary throw.
                Dictionary<Guid, AlertGroupModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlertGroupDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        AlertGroupModel model = Transform(null, dc);
                        list.AddChildNode(new AlertGroupModelValueNode(model));
                        // Registering the new model means a repeated InternalUID in the same batch
                        // updates it: contracts A, B, A on an empty tree give two nodes, with A
                        // holding the second A's values.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so its node keeps its position
                        // in the tree.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }

    #endregion //AlertGroupModel
}
