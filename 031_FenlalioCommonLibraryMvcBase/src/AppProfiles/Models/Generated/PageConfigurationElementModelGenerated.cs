using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// PageConfigurationElementModelGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class PageConfigurationElementModelGenerated : MVCEntityModelBase
   { 

        #region Fields

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _order;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _dynamicPageAreaId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _dynamicItemId;
        private BaseStateValueNode _activationState;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _pageConfigurationElementsId;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Order property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Order {
            get {
                return _order;
            }
            protected set {
                _order = value;
            }
        }

        /// <summary>
        /// Gets or sets DynamicPageAreaId property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DynamicPageAreaId {
            get {
                return _dynamicPageAreaId;
            }
            protected set {
                _dynamicPageAreaId = value;
            }
        }

        /// <summary>
        /// Gets or sets DynamicItemId property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DynamicItemId {
            get {
                return _dynamicItemId;
            }
            protected set {
                _dynamicItemId = value;
            }
        }

        /// <summary>
        /// Gets or sets ActivationState property.
        /// </summary>
        public virtual BaseStateValueNode ActivationState {
            get {
                return _activationState;
            }
            protected set {
                _activationState = value;
            }
        }

        /// <summary>
        /// Gets or sets PageConfigurationElementsId property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PageConfigurationElementsId {
            get {
                return _pageConfigurationElementsId;
            }
            protected set {
                _pageConfigurationElementsId = value;
            }
        }

        /// <summary>
        /// Checks if any of children nodes is dirty
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty || 
                    _order.IsDirty ||
                    _dynamicPageAreaId.IsDirty ||
                    _dynamicItemId.IsDirty ||
                    _activationState.IsDirty ||
                    _pageConfigurationElementsId.IsDirty;
            } 
        }

        #endregion Properties

        #region Constructors
 
        public PageConfigurationElementModelGenerated() 
            : base() {
			// Every value node is created and registered with AddChildNode. IsDirty reads all five
			// fields, so none may be left unset.
			Order = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(Order);
			DynamicPageAreaId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DynamicPageAreaId);
			DynamicItemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DynamicItemId);
			ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);
			PageConfigurationElementsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(PageConfigurationElementsId);

            // The validator is set last, after all child nodes exist.
            this.Validator = new PageConfigurationElementModelValidator();
        }

        #endregion

        #region Methods

        /// <summary>
        /// MemberwiseClone reorganization.
        /// </summary>
        /// <returns>Cloned object.</returns>
        public override object Clone() {
            // Same as Clone(false): the copy keeps the original Id and record state.
            return this.Clone(false);
        }

        /// <summary>
        /// NodesBase subclases are reference type, while original method assigns new reference to the same object, while in this
        /// case new instances of NodeBase and it's children are created.
        /// </summary>
        /// <param name="markAsNew">RecordState new or sent from original object.</param>
        /// <returns>Cloned object.</returns>
        public virtual PageConfigurationElementModel Clone(bool markAsNew) {
            // Copies values into newly created child nodes, so editing the copy never changes this
            // instance.
            var o = new PageConfigurationElementModel();
            o.Order.Value = Order.Value;
            o.DynamicPageAreaId.Value = DynamicPageAreaId.Value;
            o.DynamicItemId.Value = DynamicItemId.Value;
            o.Id.Value = Id.Value;
			o.ActivationState.Value = ActivationState.Value;
            o.PageConfigurationElementsId.Value = PageConfigurationElementsId.Value;
            

            // Replaces the Id that was just copied with a random one and marks the copy new, so
            // saving it adds a record and does not overwrite the source.
            if (markAsNew) {
                o.MarkNew();
                o.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return o;
        }

        #endregion Methods
    }
}
