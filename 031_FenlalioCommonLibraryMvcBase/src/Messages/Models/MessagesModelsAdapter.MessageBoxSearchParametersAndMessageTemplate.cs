/*
 * Converts message-box search parameters from contracts into models, and message template models
 * into contracts. On the search side, each contract value that is present is copied into the model
 * field's Value and OriginalValue. The list overload merges a contract list into a tree node by
 * InternalUID: existing children are updated in place and new ones are appended. On the template
 * side, a contract is built from the model fields that have values, including every language of
 * the body, and audit data is then added through ModelHelper. The template list overload maps each
 * child node in order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        #region MessageBoxSearchQueryParametersModel

        /// <summary>
        /// A null contract returns the given model untouched, which may itself be null. A null
        /// model is created first. Contract fields that are null or have no value leave the model's
        /// current values alone, so passing an existing model merges into it rather than resetting
        /// it.
        /// </summary>
        public static MessageBoxSearchQueryParametersModel Transform(MessageBoxSearchQueryParametersModel model, MessageBoxSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MessageBoxSearchQueryParametersModel();

                // Copied without a check because it is the key the list overload uses to match
                // contracts to existing nodes.
                model.InternalUID = dc.InternalUID;

                if (dc.MessageType.HasValue)
                {
                    model.MessageType.Value = dc.MessageType;
                    // Value and OriginalValue are set to the same value, so right after loading
                    // the two agree for this field.
                    model.MessageType.OriginalValue = model.MessageType.Value;
                }

                if (dc.From != null)
                {
                    model.From.Value = dc.From;
                    model.From.OriginalValue = model.From.Value;
                }

                if (dc.FromFriendlyname != null)
                {
                    model.FromFriendlyname.Value = dc.FromFriendlyname;
                    model.FromFriendlyname.OriginalValue = model.FromFriendlyname.Value;
                }

                if (dc.ObjectReference != null)
                {
                    model.ObjectReference.Value = dc.ObjectReference;
                    model.ObjectReference.OriginalValue = model.ObjectReference.Value;
                }

                // ReceivedFrom
	            if (dc.ReceivedFrom != null)
	            {
		            model.ReceivedFrom.Value = dc.ReceivedFrom;
		            model.ReceivedFrom.OriginalValue = model.ReceivedFrom.Value;
	            }
	            // ReceivedUntil
                if (dc.ReceivedUntil != null)
	            {
		            model.ReceivedUntil.Value = dc.ReceivedUntil;
		            model.ReceivedUntil.OriginalValue = model.ReceivedUntil.Value;
	            }

                // SentFrom
                if (dc.SentFrom != null)
                {
                    model.SentFrom.Value = dc.SentFrom;
                    model.SentFrom.OriginalValue = model.SentFrom.Value;
                }
                if (dc.SentUntil != null)
	            {
		            model.SentUntil.Value = dc.SentUntil;
		            model.SentUntil.OriginalValue = model.SentUntil.Value;
	            }

	            if (dc.Subject != null)
	            {
		            model.Subject.Value = dc.Subject;
		            model.Subject.OriginalValue = model.Subject.Value;
	            }

                // Unlike the fields around it, this is copied with no presence check, so whatever
                // the contract carries replaces any earlier value.
                model.MessageBoxId.Value = dc.MessageBoxId;
                model.MessageBoxId.OriginalValue = model.MessageBoxId.Value;
	            if (dc.MessageState.HasValue)
	            {
		            model.MessageState.Value = dc.MessageState;
		            model.MessageState.OriginalValue = model.MessageState.Value;
	            }
	            if (dc.Starred != null)
	            {
		            model.Starred.Value = dc.Starred;
		            model.Starred.OriginalValue = model.Starred.Value;
	            }

	            if (dc.CurrentUserCode != null)
	            {
		            model.CurrentUserCode.Value = dc.CurrentUserCode;
		            model.CurrentUserCode.OriginalValue = model.CurrentUserCode.Value;
	            }
	            if (dc.CurrentCompanyCode != null)
	            {
		            model.CurrentCompanyCode.Value = dc.CurrentCompanyCode;
		            model.CurrentCompanyCode.OriginalValue = model.CurrentCompanyCode.Value;
	            }

	            if (dc.NotInFavoritesView != null)
	            {
		            model.NotInFavoritesView.Value = dc.NotInFavoritesView;
		            model.NotInFavoritesView.OriginalValue = model.NotInFavoritesView.Value;
	            }

                // The paging bounds follow the same rule: an absent bound keeps the model's
                // previous one.
                if (dc.StartIdx != null)
	            {
		            model.StartIdx.Value = dc.StartIdx;
		            model.StartIdx.OriginalValue = model.StartIdx.Value;
	            }
                if (dc.EndIdx != null)
	            {
		            model.EndIdx.Value = dc.EndIdx;
		            model.EndIdx.OriginalValue = model.EndIdx.Value;
	            }
	            if (dc.OrderParam != null)
	            {
		            model.OrderParam.Value = dc.OrderParam;
		            model.OrderParam.OriginalValue = model.OrderParam.Value;
	            }

	            if (dc.AllWords2Search != null)
	            {
		            model.AllWords2Search.Value = dc.AllWords2Search;
		            model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
	            }
            }

            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the node unchanged, even if it is null. For
        /// example, if the node holds A and B and the contracts hold B and C, B is updated in
        /// place, C is appended, and A remains.
        /// </summary>
        public static NodeBase<MessageBoxSearchQueryParametersModelValueNode> Transform(NodeBase<MessageBoxSearchQueryParametersModelValueNode> list, CustomListDataContract<MessageBoxSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageBoxSearchQueryParametersModelValueNode>();

                // Overwritten on every non-empty call, so it reflects the latest contract list,
                // not an accumulation.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if the node already holds two children with the same
                // InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new MessageBoxSearchQueryParametersModelValueNode(model));

                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion

        #region MessageTemplateModel

        /// <summary>
        /// A null model yields null. Only model fields that exist and have a value are copied; the
        /// rest keep the contract's defaults.
        /// </summary>
        public static MessageTemplateDataContract Transform(MessageTemplateModel model)
        {
            MessageTemplateDataContract dc = null;

            if (model != null)
            {
                dc = new MessageTemplateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                if (model.Body != null && model.Body.HasValue)
                {
                    dc.Body = new MultiLanguageDataContractValueCollection<string>();

                    // Each localized body value becomes its own Language/Value entry, so every
                    // language the model holds is carried over.
                    foreach (var locVal in model.Body.GetAllValues())
                        dc.Body.Add(new MultiLanguageDataContractValue<string> { Language = locVal.Language, Value = locVal.Value });
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;

                // The field's Value is itself a nullable, which is unwrapped to the contract's
                // plain type.
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;

                // Runs after the field copies, so the audit data is added on top of the
                // already-populated contract.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children.
        /// HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<MessageTemplateDataContract> Transform(NodeBase<MessageTemplateModelValueNode> models)
        {
            CustomListDataContract<MessageTemplateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MessageTemplateDataContract>();
                // Items has to be created explicitly before anything can be added to it.
                dcs.Items = new CustomList<MessageTemplateDataContract>();

                // Keeps the child-node order. A child whose Value is null produces a null entry,
                // because the single-model overload returns null.
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        #endregion
    }
}
