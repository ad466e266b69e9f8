using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	/// This is the generated base class for PublishListDataModel. 
	/// </summary>
    [Serializable()]
    public abstract class PublishListDataModelGenerated : MVCEntityModelBase
	{
		#region Properties
		private Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.PublishListDataItemModelValueNodeCollectionValueNode _publishListDataItems;
		/// <summary>
		/// Gets the PublishListDataItems. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.PublishListDataItemModelValueNodeCollectionValueNode PublishListDataItems
		{
			get { return _publishListDataItems; }
            protected set { _publishListDataItems = value; }
		}
		#endregion

		#region IsDirty
		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// </summary>
		/// <value>
		///     <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </value>
		public override bool IsDirty
		{
			get
			{
				// Any child node that is not null-checked here must be set in the constructor,
				// because a null collection node would throw as soon as IsDirty is read.
				return base.IsDirty
					|| _publishListDataItems.IsDirty;
			}
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="PublishListDataModelGenerated" /> class.
		/// </summary>
        public PublishListDataModelGenerated()
		{
		    // The collection node is created and registered as a child before anything else, so
		    // IsDirty and the tree code can rely on it never being null.
		    PublishListDataItems = new PublishListDataItemModelValueNodeCollectionValueNode();
		    AddChildNode(PublishListDataItems);
            // The validator is attached last, once all child nodes exist, so validation sees a
            // complete tree.
            Validator = new PublishListDataModelValidator();
        }
		#endregion

		#region ICloneable
		/// <summary>
		/// Clones the current object. The Id stays the same as this is the same 
		/// object instance (with previous references).
		/// </summary>
		/// <returns>A cloned object of <see cref="PublishListDataModel"/>.</returns>
        public override object Clone()
		{
            return Clone(false);
		}
        /// <summary>
        /// Clones the current object as new.
        /// If the objects is cloned as new a new Id is given with the cloned object.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> marks the object as new and gives it a new Id. Otherwise, use <see cref="Clone"/>.</param>
        /// <returns>A cloned object of <see cref="PublishListDataModel"/>.</returns>        
        public virtual PublishListDataModel Clone(bool markAsNew)
        {
            PublishListDataModel cln = new PublishListDataModel();
            // An absent or empty list leaves the clone's collection node as the constructor made
            // it, so no empty inner node is created.
            if(PublishListDataItems.HasValue && PublishListDataItems.Value.ChildNodesCount > 0)
            {
                cln.PublishListDataItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.PublishListDataItemModelValueNode>();
                foreach(var node in this.PublishListDataItems.Value)
                {
                    // Each item is cloned with the same markAsNew flag, so a copy made as new also
                    // gives every item its own new Id.
                    cln.PublishListDataItems.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.PublishListDataItemModelValueNode(node.Value.Clone(markAsNew)));    
                }               
            }    
            // The Id is copied first, so a plain Clone keeps the same identity as the source.
            cln.Id.Value = this.Id.Value;
            
            if(markAsNew)
            {
                cln.MarkNew();
                // This overwrites the Id copied above; it must come after that copy or the new Id
                // would be lost.
                cln.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return cln;
        }
		#endregion
    }
}
