using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// PageConfigurationElementParameterModelGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class PageConfigurationElementParameterModelGenerated : MVCEntityModelBase
   { 

        #region Fields

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _dynamicItemParameterId;
        private PageConfigurationElementParameterTypeValueNode _type;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;
        private BaseStateValueNode _activationState;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _pageConfigurationElementParametersId;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets DynamicItemParameterId property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DynamicItemParameterId {
            get {
                return _dynamicItemParameterId;
            }
            protected set {
                _dynamicItemParameterId = value;
            }
        }

        /// <summary>
        /// Gets or sets Type property.
        /// </summary>
        public virtual PageConfigurationElementParameterTypeValueNode Type {
            get {
                return _type;
            }
            protected set {
                _type = value;
            }
        }

        /// <summary>
        /// Gets or sets Value property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value {
            get {
                return _value;
            }
            protected set {
                _value = value;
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
        /// Gets or sets PageConfigurationElementParametersId property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PageConfigurationElementParametersId {
            get {
                return _pageConfigurationElementParametersId;
            }
            protected set {
                _pageConfigurationElementParametersId = value;
            }
        }

        /// <summary>
        /// Checks if any of children nodes is dirty
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty || 
                    _dynamicItemParameterId.IsDirty ||
                    _type.IsDirty ||
                    _value.IsDirty ||
                    _activationState.IsDirty ||
                    _pageConfigurationElementParametersId.IsDirty;
            } 
        }

        #endregion Properties

        #region Constructors
 
        public PageConfigurationElementParameterModelGenerated() 
            : base() {
			// Each of the five value nodes is created and then added as a child. IsDirty and Clone
			// dereference all of them, so each one must exist after construction.
			DynamicItemParameterId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DynamicItemParameterId);
			Type = new PageConfigurationElementParameterTypeValueNode();
			this.AddChildNode(Type);
			Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Value);
			ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);
			PageConfigurationElementParametersId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(PageConfigurationElementParametersId);

            // The validator is attached after the child nodes exist.
            this.Validator = new PageConfigurationElementParameterModelValidator();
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
        public virtual PageConfigurationElementParameterModel Clone(bool markAsNew) {
            // Fresh child nodes receive the copied values, so the clone and the source never share
            // node instances.
            var o = new PageConfigurationElementParameterModel();
            o.DynamicItemParameterId.Value = DynamicItemParameterId.Value;
			o.Type.Value = Type.Value;
            o.Value.Value = Value.Value;
            o.Id.Value = Id.Value;
			o.ActivationState.Value = ActivationState.Value;
            o.PageConfigurationElementParametersId.Value = PageConfigurationElementParametersId.Value;
            

            // Marks the copy new and replaces the copied Id with a random one, so it persists as
            // its own record.
            if (markAsNew) {
                o.MarkNew();
                o.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return o;
        }

        #endregion Methods
    }
}
