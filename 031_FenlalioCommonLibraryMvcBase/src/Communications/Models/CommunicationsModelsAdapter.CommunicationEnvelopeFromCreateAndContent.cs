/*
 * Copies communication envelope data contracts into CommunicationEnvelopeModel objects and merges
 * lists of them into a tree node. Two single-item Transform overloads fill one model from either a
 * create contract or a content contract, creating the model when none is passed. After each field
 * is copied, its OriginalValue is set to the same value. Two list overloads index the node's
 * current children by InternalUID, update matching models in place through the single-item
 * overloads, and append new child nodes for the rest, carrying the contract list's HasMoreEntities
 * into HasMoreChildNodes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{

        /// <summary>
        /// Fills the given model in place, or a new one when model is null; when dc is null nothing
        /// is copied and the model is returned as passed, which may be null.
        /// </summary>
        public static CommunicationEnvelopeModel Transform(CommunicationEnvelopeModel model, CommunicationEnvelopeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CommunicationEnvelopeModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                // Sender and the other null-checked fields are overwritten only when the contract
                // has a value, so a null in dc keeps what an existing model already held; Id,
                // GlobalIdentifier, ContentType, ContentData, Priority and UniqueIdentifier are
                // copied unconditionally.
                if(dc.Sender !=null)
                {
                    // The sender is converted by another Transform overload of this class, which
                    // receives the model's current sender value together with dc.Sender.
                    model.Sender.Value = CommunicationsModelsAdapter.Transform(model.Sender.Value, dc.Sender);
                    model.Sender.OriginalValue = model.Sender.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value= dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                model.ContentType.Value = dc.ContentType;
                model.ContentType.OriginalValue = model.ContentType.Value;
                if (dc.OriginalContentType != null)
                {
                    model.OriginalContentType.Value = dc.OriginalContentType;
                    model.OriginalContentType.OriginalValue = model.OriginalContentType.Value;
                }
                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                model.ContentData.Value = dc.ContentData;
                model.ContentData.OriginalValue = model.ContentData.Value;
                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                }
                model.Priority.Value = dc.Priority;
                model.Priority.OriginalValue = model.Priority.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of create contracts into the node's children by InternalUID rather than
        /// replacing them, so calling it again with later pages adds to the same node.
        /// </summary>
        public static NodeBase<CommunicationEnvelopeModelValueNode> Transform(NodeBase<CommunicationEnvelopeModelValueNode> list, CustomListDataContract<CommunicationEnvelopeCreateDataContract> dcs)
        {
            // A null or empty contract list returns list untouched, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CommunicationEnvelopeModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing children must have distinct InternalUIDs, because ToDictionary
                // throws on a duplicate key.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if(dict.ContainsKey(item.InternalUID) == false)
                    {
                        var model = CommunicationsModelsAdapter.Transform(null, item);
                        list.AddChildNode(new CommunicationEnvelopeModelValueNode(model));
                        // Registering the new model here means a later item with the same
                        // InternalUID in the same batch updates it: items A, B, A yield two nodes,
                        // and the second A's fields are copied over the first A's.
                        dict.Add(item.InternalUID, model);
                    }else
                    {
                        // The returned model is not needed, because the overload fills the
                        // existing instance that is already in the node.
                        CommunicationsModelsAdapter.Transform(dict[item.InternalUID], item);
                    }
                }
            }
            return list;
        }





        /// <summary>
        /// The content contract carries no Id, Sender, ContentFilename or UniqueIdentifier, so
        /// those fields of an existing model keep their earlier values.
        /// </summary>
        public static CommunicationEnvelopeModel Transform(CommunicationEnvelopeModel model, CommunicationEnvelopeContentDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CommunicationEnvelopeModel();

                model.InternalUID = dc.InternalUID;
                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                model.ContentType.Value = dc.ContentType;
                model.ContentType.OriginalValue = model.ContentType.Value;
                if (dc.OriginalContentType != null)
                {
                    model.OriginalContentType.Value = dc.OriginalContentType;
                    model.OriginalContentType.OriginalValue = model.OriginalContentType.Value;
                }
                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                model.ContentData.Value = dc.ContentData;
                model.ContentData.OriginalValue = model.ContentData.Value;
                model.Priority.Value = dc.Priority;
                model.Priority.OriginalValue = model.Priority.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the create-contract list overload, but for content
        /// contracts.
        /// </summary>
        public static NodeBase<CommunicationEnvelopeModelValueNode> Transform(NodeBase<CommunicationEnvelopeModelValueNode> list, CustomListDataContract<CommunicationEnvelopeContentDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CommunicationEnvelopeModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (dict.ContainsKey(item.InternalUID) == false)
                    {
                        // The unqualified call binds to the content-contract overload because item
                        // is a CommunicationEnvelopeContentDataContract.
                        var model = Transform(null, item);
                        list.AddChildNode(new CommunicationEnvelopeModelValueNode(model));
                        dict.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
	}
	//End of class
}//End of namespace
