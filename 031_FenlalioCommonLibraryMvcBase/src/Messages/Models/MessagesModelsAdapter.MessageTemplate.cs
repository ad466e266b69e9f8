/*
 * Converts message templates between the MVC tree model and the service data contracts, in both
 * directions. Going out, TransformToUpdate and TransformToCreate build a new contract and copy
 * only the model fields whose wrappers exist and report HasValue. Their list overloads apply the
 * single-item mapping to each child node. Coming in, Transform writes contract values into a
 * model, creating one when none is passed, and records each loaded value as the field's
 * OriginalValue. The list overload of Transform merges contracts into an existing node tree,
 * matching them by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        #region TransformToUpdate

        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper is non-null
        /// and HasValue, so fields the model never set stay at the contract's defaults.
        /// </summary>
        public static MessageTemplateUpdateDataContract TransformToUpdate(MessageTemplateModel model)
        {
            MessageTemplateUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new MessageTemplateUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.Body != null && model.Body.HasValue)
                {
                    // The localized body becomes one contract entry per language value, each
                    // holding that value's Language and Value. A body set in two languages gives
                    // two entries.
                    dc.Body = new MultiLanguageDataContractValueCollection<string>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode node in model.Body.GetAllValues())
                        dc.Body.Add(new MultiLanguageDataContractValue<string>() { Language = node.Language, Value = node.Value });
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;
                // The second .Value unwraps the wrapper's value to the plain type the contract
                // field takes. The same pattern is used for Id, ActivationState and VersionNumber.
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                // Only the update contract carries VersionNumber; TransformToCreate has no
                // counterpart to this step.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
        /// gives one entry per child, in child order.
        /// </summary>
        public static CustomListDataContract<MessageTemplateUpdateDataContract> TransformToUpdate(NodeBase<MessageTemplateModelValueNode> models)
        {
            CustomListDataContract<MessageTemplateUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MessageTemplateUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MessageTemplateUpdateDataContract>();
                foreach (MessageTemplateModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(node.Value));
            }
            return dcs;
        }

        #endregion TransformToUpdate

        #region TransformToCreate

        /// <summary>
        /// Follows the same HasValue-guarded mapping as TransformToUpdate, with VersionNumber left
        /// out.
        /// </summary>
        public static MessageTemplateCreateDataContract TransformToCreate(MessageTemplateModel model)
        {
            MessageTemplateCreateDataContract dc = null;
            if (model != null)
            {
                dc = new MessageTemplateCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.Body != null && model.Body.HasValue)
                {
                    dc.Body = new MultiLanguageDataContractValueCollection<string>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode node in model.Body.GetAllValues())
                        dc.Body.Add(new MultiLanguageDataContractValue<string>() { Language = node.Language, Value = node.Value });
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return dc;
        }

        /// <summary>
        /// Like the update list overload, this yields null for a null or childless node, and one
        /// create contract per child otherwise.
        /// </summary>
        public static CustomListDataContract<MessageTemplateCreateDataContract> TransformToCreate(NodeBase<MessageTemplateModelValueNode> models)
        {
            CustomListDataContract<MessageTemplateCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MessageTemplateCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MessageTemplateCreateDataContract>();
                foreach (MessageTemplateModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(node.Value));
            }
            return dcs;
        }

        #endregion TransformToCreate

        #region Transform

        /// <summary>
        /// When dc is null the model is returned untouched, and that model may be null. Setting
        /// OriginalValue right after each Value makes the freshly loaded value the field's
        /// baseline.
        /// </summary>
        public static MessageTemplateModel Transform(MessageTemplateModel model, MessageTemplateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MessageTemplateModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // Body entries are set per culture, with no OriginalValue step. On a reused model,
                // any language that is absent from dc.Body keeps its earlier text.
                if (dc.Body != null)
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> item in dc.Body)
                        model.Body.SetValueFromCulture(item.Language, item.Value);
                // A null CompanyCode is skipped, so a reused model keeps its previous company code
                // and baseline rather than being cleared.
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is copied from the contract to the model through the shared helper,
                // after all the template-specific fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Returns list unchanged, even if it is null, when dcs is null or empty. In that case
        /// HasMoreChildNodes is not touched either.
        /// </summary>
        public static NodeBase<MessageTemplateModelValueNode> Transform(NodeBase<MessageTemplateModelValueNode> list, CustomListDataContract<MessageTemplateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageTemplateModelValueNode>();

                // Paging state comes from the contract list, so HasMoreChildNodes tracks whether
                // the service reported more entities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID. As with LINQ ToDictionary in
                // general, two existing children with the same InternalUID would throw an
                // ArgumentException here.
                Dictionary<Guid, MessageTemplateModel> exist = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MessageTemplateModel item;
                foreach (MessageTemplateDataContract dc in dcs.Items)
                {
                    // Contracts are merged, not appended blindly. With existing child A and
                    // incoming A and B, A is updated in place and a node for B is added. Because
                    // new items are also added to exist, a UID repeated within dcs updates the
                    // node just created instead of adding a second node.
                    if (!exist.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new MessageTemplateModelValueNode(item));
                        exist.Add(dc.InternalUID, item);
                    }
                    else
                        Transform(exist[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #endregion Transform
    }
}
