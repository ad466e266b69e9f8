/*
 * Models a resource meta action entity with a single string node, ResourceName, on top of
 * MVCEntityModelBase, and extends dirty tracking to that node. The constructor registers the node
 * and attaches the validator. The Clone methods copy values into a freshly constructed model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [System.Serializable]
    public abstract class PlatformResourceMetaActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resourceName;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResourceName
        {
            get
            {
                return this._resourceName;
            }
            protected set
            {
                this._resourceName = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._resourceName.IsDirty;
            }
        }

        public PlatformResourceMetaActionModelGenerated()
            : base()
        {
            this.ResourceName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ResourceName);

            this.Validator = new PlatformResourceMetaActionModelValidator();
        }
    
        public override object Clone()
        {
            // The parameterless Clone keeps the original Id, so the copy refers to the same
            // entity.
            return this.Clone(false);
        }
		
        public virtual PlatformResourceMetaActionModel Clone(bool markAsNew)
        {
            PlatformResourceMetaActionModel clone = new PlatformResourceMetaActionModel();
            
            // Only values are copied, so the clone keeps the nodes built by its own constructor
            // and shares no node objects with the source.
            clone.ResourceName.Value = this.ResourceName.Value;
            clone.Id.Value = this.Id.Value;
            // When markAsNew is true, the clone is marked new and its Id node is then replaced by
            // the one GenerateRandomId returns, which discards the Id value copied just above.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }
    }
}
