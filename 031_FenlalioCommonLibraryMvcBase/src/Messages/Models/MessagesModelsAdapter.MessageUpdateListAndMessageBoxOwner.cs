/*
 * Converts message-related MVC models, and trees of model nodes, to and from service data
 * contracts. In the model-to-contract direction, each single-item method maps one model's fields,
 * and each list method walks a `NodeBase`'s child nodes and maps them one by one into a
 * `CustomListDataContract`. In the contract-to-model direction, the list methods merge incoming
 * contracts into an existing node tree, matching by `InternalUID`. The single-item methods fill a
 * new or supplied model and record each loaded value as its original value. The message box owner
 * has three outgoing shapes: the plain contract also gets audit data, the update contract also
 * carries `VersionNumber`, and the create contract carries neither.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// Custom adapter implementation for Messages entities.
    /// This class implements custom mapping from MessageModel to MessageUpdateDataContract and vice-versa.
    /// </summary>
    public static partial class MessagesModelsAdapter
    {
        #region MessageUpdateDataContract
        /// <summary>
        /// CUSTOMCODE.
        /// DataContract to Model adapter implementation
        /// </summary>
        /// <param name="list">The node base.</param>
        /// <param name="dcs">The DataContract list.</param>
        public static NodeBase<MessageModelValueNode> Transform(NodeBase<MessageModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves everything untouched: the method returns `list`
            // exactly as passed (possibly null), and `HasMoreChildNodes` keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                // A tree is only created when there is at least one contract to merge into it.
                if (list == null)
                    list = new NodeBase<MessageModelValueNode>();
                // The paging flag is copied on every non-empty merge, so it always reflects the
                // most recent batch rather than the first.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by `InternalUID`, so each incoming
                // contract can be matched without scanning the tree. `ToDictionary` throws if two
                // existing nodes share an `InternalUID`.
                Dictionary<Guid, MessageModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MessageModel childModel;
                // Existing models are updated in place; unknown ones become new child nodes
                // appended in contract order. Example: the tree holds A and the batch is A, B, B.
                // A is refreshed, B is added once, and the second B then refreshes that newly
                // added model.
                foreach (var childNode in dcs.Items)
                {
                    if (!models.ContainsKey(childNode.InternalUID))
                    {
                        // The null first argument makes the single-item overload create a fresh
                        // `MessageModel`.
                        childModel = Transform(null, childNode);
                        list.AddChildNode(new MessageModelValueNode(childModel));
                        // Registering the new model here is what makes a repeated `InternalUID`
                        // later in the same batch update this model instead of adding a second
                        // node.
                        models.Add(childNode.InternalUID, childModel);
                    }
                    else
                        Transform(models[childNode.InternalUID], childNode);
                }
            }
            // This is the same instance that was passed in, unless it was null and contracts were
            // present.
            return list;
        }

        /// <summary>
        /// CUSTOMCODE.
        /// Implementação de adapters para serviços de mensagens
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract Transform(GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel model)
        {
            // A null model yields a null contract rather than an empty one.
            Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract();

				if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Each optional field is copied only when its wrapper exists and reports a value.
                // Otherwise the contract field keeps its default, so an unset filter is simply not
                // sent.
                if (model.MessageBoxAddress != null && model.MessageBoxAddress.HasValue)
                {
                    dc.MessageBoxAddress = model.MessageBoxAddress.Value;
				}
                if (model.MessageType != null && model.MessageType.HasValue)
                {
                    // The `MessageType` wrapper's value is itself unwrapped with a second `Value`,
                    // so the contract receives the plain underlying value.
                    dc.MessageType = model.MessageType.Value.Value;
				}
                // `StartIdx` and `EndIdx` bound the requested range and are sent independently, so
                // either may be given without the other.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
				}
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
				}
            }
            return dc;
        }

        /// <summary>
        /// CUSTOMCODE.
        /// List adapter implementation
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract> Transform(NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode> models)
        {
            // A null tree, or one without children, produces null rather than an empty list, so
            // callers must check for null.
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract>();
                dcs.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract>();
                // Child order is preserved. A child whose `Value` is null adds a null entry,
                // because the single-item overload returns null for a null model.
                foreach (GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// CustomCode.
        /// Adapter implementation
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel Transform(GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract dc)
        {
            // A null contract returns `model` as supplied, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel();

                // The `InternalUID` is copied first because the list merge uses it to find this
                // model again on later batches.
                model.InternalUID = dc.InternalUID;

                // Each field sets `Value` and then `OriginalValue` from it, so right after loading
                // the two match and the loaded value becomes the model's baseline.
                model.MessageBoxAddress.Value = dc.MessageBoxAddress;
                model.MessageBoxAddress.OriginalValue = model.MessageBoxAddress.Value;
                model.MessageType.Value = dc.MessageType;
                model.MessageType.OriginalValue = model.MessageType.Value;
                // `StartIdx` and `EndIdx` are overwritten only when the contract has them. When
                // merging into an existing model, a missing index leaves the previous `Value` and
                // `OriginalValue` in place.
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// CUSTOMCODE.
        /// DataContract to Model adapter implementation
        /// </summary>
        /// <param name="list">The node base.</param>
        /// <param name="dcs">The DataContract list.</param>
        public static NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode> Transform(NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract> dcs)
        {
            // This uses the same merge-by-`InternalUID` algorithm as the `MessageModel` list merge
            // above: append unknown items, refresh known ones, and register new ones so duplicates
            // in one batch update rather than repeat.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel childModel;
                foreach (var childNode in dcs.Items)
                {
                    if (!models.ContainsKey(childNode.InternalUID))
                    {
                        // The null argument makes the single-item overload above construct the
                        // model.
                        childModel = Transform(null, childNode);
                        list.AddChildNode(new GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode(childModel));
                        models.Add(childNode.InternalUID, childModel);
                    }
                    else
                        Transform(models[childNode.InternalUID], childNode);
                }
            }
            return list;
        }
        #endregion

        #region MessageBoxOwnerDataContract
        /// <summary>
        /// CUSTOMCODE.
        /// Implementação custom de adapter com o mapeamento a partir do modelo para o DataContract MessageBoxOwnerDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerDataContract Transform(MessageBoxOwnerModel model)
        {
            // Null in gives null out. Fields whose wrappers are missing or empty keep the
            // contract's defaults.
            CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerDataContract dc = null;
            if (model != null)
            {
                dc = new CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerDataContract();

				if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                {
                    dc.OwnerCode = model.OwnerCode.Value;
				}
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
				}
                if (model.Id != null && model.Id.HasValue)
                {
                    // `Id`'s wrapper holds a value that is unwrapped once more before being
                    // assigned.
                    dc.Id = model.Id.Value.Value;
				}
                // Audit data is copied from the model onto the contract after the plain fields. Of
                // the three owner contract shapes in this file, only this one receives it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
		
        /// <summary>
        /// CUSTOMCODE.
        /// Implementação de adapter da lista
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerDataContract> Transform(NodeBase<MessageBoxOwnerModelValueNode> models)
        {
            // Returns null for a null or childless tree. Otherwise each child model is mapped in
            // order with the plain single-item overload, so each item also gets audit data.
            CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerDataContract>();
                dcs.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerDataContract>();
                foreach (MessageBoxOwnerModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region MessageBoxOwnerUpdateDataContract
        /// <summary>
        /// CUSTOMCODE.
        /// Implementação custom de adapter com o mapeamento a partir do modelo para o DataContract MessageBoxOwnerUpdateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerUpdateDataContract TransformToUpdate(MessageBoxOwnerModel model)
        {
            // The update shape maps the same owner fields as the plain contract plus
            // `VersionNumber`, and it does not copy audit data.
            CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerUpdateDataContract();

				if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                {
                    dc.OwnerCode = model.OwnerCode.Value;
				}
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
				}
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
				}
                // `VersionNumber` is unwrapped twice like `Id`, and it is sent only when the model
                // holds one; otherwise the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
				}
            }
            return dc;
        }
		
        /// <summary>
        /// CUSTOMCODE.
        /// Implementação de adapter da lista
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerUpdateDataContract> TransformToUpdate(NodeBase<MessageBoxOwnerModelValueNode> models)
        {
            // Mirrors the plain list mapping but builds update contracts. A null or childless tree
            // still yields null.
            CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerUpdateDataContract>();
                dcs.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerUpdateDataContract>();
                foreach (MessageBoxOwnerModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region MessageBoxOwnerCreateDataContract
        /// <summary>
        /// CUSTOMCODE.
        /// Implementação custom de adapter com o mapeamento a partir do modelo para o DataContract MessageBoxOwnerCreateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerCreateDataContract TransformToCreate(MessageBoxOwnerModel model)
        {
            // The create shape maps only `InternalUID`, `OwnerCode`, `CompanyCode` and `Id`, with
            // neither version nor audit data.
            CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerCreateDataContract();

				if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                {
                    dc.OwnerCode = model.OwnerCode.Value;
				}
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
				}
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
				}
            }
            return dc;
        }
		
        /// <summary>
        /// CUSTOMCODE.
        /// Implementação de adapter da lista
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerCreateDataContract> TransformToCreate(NodeBase<MessageBoxOwnerModelValueNode> models)
        {
            // Builds create contracts from each child in order. A null or childless tree yields
            // null.
            CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerCreateDataContract>();
                dcs.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerCreateDataContract>();
                foreach (MessageBoxOwnerModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region MessageBoxOwnerDataContract

        /// <summary>
        /// CUSTOMCODE.
        /// Adapter implementation
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static MessageBoxOwnerModel Transform(MessageBoxOwnerModel model, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageBoxOwnerDataContract dc)
        {
            // A null contract returns `model` unchanged. Otherwise a model is created if needed
            // and filled from the contract.
            if (dc != null)
            {
                if (model == null)
                    model = new MessageBoxOwnerModel();

                model.InternalUID = dc.InternalUID;

                // `Id` and `OwnerCode` are always overwritten from the contract, each with its
                // original value set to match.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                // `CompanyCode` is applied only when the contract carries one, so merging into an
                // existing model keeps its previous company code when the contract omits it.
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                // Audit data flows the other way here, from the contract into the model, once the
                // plain fields are set.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        #endregion
    }
}
