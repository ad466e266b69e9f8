/*
 * Converts message-template data contracts (update and create forms) into view models and tree
 * nodes, and converts recipient view models back into recipient data contracts. The template
 * converters fill an existing model or a new one, setting each field's Value and OriginalValue to
 * the same incoming value so both match after the load. The list converters merge a page of
 * contracts into a node tree keyed by InternalUID: they refresh models already in the tree and
 * append new ones. The recipient converters go the other way and copy only fields that are
 * present, and their list forms return null instead of an empty list when there are no child
 * nodes.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.Services.Contracts.Archive;  
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;



    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Loads an update contract into a model and creates the model if none is passed. A null
        /// contract returns the model untouched, which may be null.
        /// </summary>
        public static MessageTemplateModel Transform(MessageTemplateModel model, MessageTemplateUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MessageTemplateModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after the assignment leaves every loaded
                // field with both values equal; each field below repeats this pair.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                // Each body entry is written into its own culture slot. Nothing here clears Body
                // first, so on a reused model any culture absent from the contract keeps its
                // earlier text.
                if (dc.Body != null)
                {
                    foreach (var c in dc.Body)
                    {
                        model.Body.SetValueFromCulture(c.Language, c.Value);
                    }
                }

                // A null company code does not overwrite the model, so a refreshed model keeps its
                // previous company code and a new one keeps its default.
                if (dc.CompanyCode != null )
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

                // Only the update contract carries a version number; the create-contract overload
                // below leaves VersionNumber as it was.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges one page of update contracts into the tree. A null or empty page returns the list
        /// as passed, which may be null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<MessageTemplateModelValueNode> Transform(NodeBase<MessageTemplateModelValueNode> list, CustomListDataContract<MessageTemplateUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MessageTemplateModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and the page holds B and C. B's model is
                    // refreshed in place, C is appended, and the tree ends as A, B, C.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MessageTemplateModelValueNode(model));
                        // Registering the new model makes a repeated InternalUID later in the same
                        // page update this model instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the update overload, but no version number is set because this contract
        /// carries none.
        /// </summary>
        public static MessageTemplateModel Transform(MessageTemplateModel model, MessageTemplateCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MessageTemplateModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                if (dc.Body != null)
                {
                    foreach (var c in dc.Body)
                    {
                        model.Body.SetValueFromCulture(c.Language, c.Value);
                    }
                }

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
            }
            return model;
        }

        /// <summary>
        /// Same merge as the update-contract list overload, using the create-contract mapping for
        /// each item.
        /// </summary>
        public static NodeBase<MessageTemplateModelValueNode> Transform(NodeBase<MessageTemplateModelValueNode> list, CustomListDataContract<MessageTemplateCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MessageTemplateModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MessageTemplateModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    
        /// <summary>
        /// Builds a recipient contract from a model; a null model yields null. Each optional field
        /// is copied only when its wrapper exists and HasValue is true, otherwise the contract
        /// keeps its default.
        /// </summary>
        public static MessageRecipientDataContract Transform(MessageRecipientModel model)
        {
            MessageRecipientDataContract dc = null;

            if (model != null)
            {
                dc = new MessageRecipientDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if ((model.MessageBoxUniqueIdentifier != null) && model.MessageBoxUniqueIdentifier.HasValue)
                {
                    dc.MessageBoxUniqueIdentifier = model.MessageBoxUniqueIdentifier.Value;
                }

                if ((model.Friendlyname != null) && model.Friendlyname.HasValue)
                {
                    dc.Friendlyname = model.Friendlyname.Value;
                }

                if ((model.CompanyCode != null) && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if ((model.Id != null) && model.Id.HasValue)
                {
                    // Id holds a nullable inside its wrapper, hence the second .Value, which is
                    // taken only after the HasValue check.
                    dc.Id = model.Id.Value.Value;
                }

                if ((model.MessageRecipientsId != null) && model.MessageRecipientsId.HasValue)
                {
                    // Same double unwrap as Id, under the same HasValue guard.
                    dc.MessageRecipientsId = model.MessageRecipientsId.Value.Value;
                }
                // Audit fields are copied only into this contract form; TransformToCreate does not
                // call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Converts every child node's model, in tree order. A null tree or one without child nodes
        /// returns null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<MessageRecipientDataContract> Transform(NodeBase<MessageRecipientModelValueNode> models)
        {
            CustomListDataContract<MessageRecipientDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<MessageRecipientDataContract>();
                dc.Items = new CustomList<MessageRecipientDataContract>();
                foreach (var o in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-model
                    // overload returns null for it.
                    dc.Items.Add(Transform(o.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Same field-by-field copy as the recipient-contract overload, into the create form and
        /// without audit data.
        /// </summary>
        public static MessageRecipientCreateDataContract TransformToCreate(MessageRecipientModel model)
        {
            MessageRecipientCreateDataContract dc = null;
            if (model != null)
            {
                dc = new MessageRecipientCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if ((model.MessageBoxUniqueIdentifier != null) && model.MessageBoxUniqueIdentifier.HasValue)
                {
                    dc.MessageBoxUniqueIdentifier = model.MessageBoxUniqueIdentifier.Value;
                }

                if ((model.Friendlyname != null) && model.Friendlyname.HasValue)
                {
                    dc.Friendlyname = model.Friendlyname.Value;
                }

                if ((model.CompanyCode != null) && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if ((model.Id != null) && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if ((model.MessageRecipientsId != null) && model.MessageRecipientsId.HasValue)
                {
                    dc.MessageRecipientsId = model.MessageRecipientsId.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// A null tree or one without child nodes returns null; otherwise each child is converted
        /// in order through TransformToCreate.
        /// </summary>
        public static CustomListDataContract<MessageRecipientCreateDataContract> TransformToCreate(NodeBase<MessageRecipientModelValueNode> models)
        {
            CustomListDataContract<MessageRecipientCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<MessageRecipientCreateDataContract>();
                dc.Items = new CustomList<MessageRecipientCreateDataContract>();
                foreach (var o in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(o.Value));
                }
            }

            return dc;
        }

    }
}
