/*
 * Maps a tree node of message models into service list contracts, either as full message contracts
 * or as attach contracts holding only identifiers. Both list builders walk only the node's direct
 * children, in order, and delegate each child's value to a single-model conversion.
 */
using MVC = Fenlalio.CommonLibrary.MvcLib;
using DM = Fenlalio.CommonLibrary.MetaModels;
using SERVICES = Fenlalio.CommonLibrary.Services.Contracts.Messages;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
		/// <summary>
		/// Each child's value goes through the single-model Transform overload, so the list order
		/// follows the child order.
		/// </summary>
		public static SOA.CustomListDataContract<SERVICES.MessageDataContract> Transform(MvcLib.TreeModel.NodeBase<MessageModelValueNode> models)
        {
            SOA.CustomListDataContract<SERVICES.MessageDataContract> result = null;
            
            // A null node or a node with no children yields null, not an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                result = new SOA.CustomListDataContract<SERVICES.MessageDataContract>();
                result.Items = new Collections.CustomList<SERVICES.MessageDataContract>();

                foreach (MessageModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }
            
            return result;
        }
        
        
        /// <summary>
        /// Builds a light contract that carries only the model's InternalUID and, when set, its Id.
        /// </summary>
        public static SERVICES.MessageAttachsDataContract TransformToAttachs(MessageModel model)
        {
            SERVICES.MessageAttachsDataContract result = null;
            
            if (model != null)
            {
                result = new SERVICES.MessageAttachsDataContract();
                
                
                if (model != null)
                {
                    result.InternalUID = (model as MVC.Models.MVCModelBase).InternalUID;
                }
                              
                // The Id is unwrapped twice, first the nullable and then the value it holds; with
                // no value, the contract's Id keeps its default.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Works like the list overload above, but maps each child through TransformToAttachs.
        /// </summary>
        public static SOA.CustomListDataContract<SERVICES.MessageAttachsDataContract> TransformToAttachs(MvcLib.TreeModel.NodeBase<MessageModelValueNode> models)
        {
            SOA.CustomListDataContract<SERVICES.MessageAttachsDataContract> result = null;
            
            if (models != null && models.HasChildNodes)
            {
                result = new SOA.CustomListDataContract<SERVICES.MessageAttachsDataContract>();
                result.Items = new Collections.CustomList<SERVICES.MessageAttachsDataContract>();

                foreach (MessageModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, since TransformToAttachs
                    // returns null for a null model.
                    result.Items.Add(TransformToAttachs(model.Value));
                }
            }
            
            return result;
        }
    }
}
