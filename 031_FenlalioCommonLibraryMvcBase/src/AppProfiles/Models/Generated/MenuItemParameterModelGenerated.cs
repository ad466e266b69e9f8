using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// MenuItemParameterModelGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class MenuItemParameterModelGenerated : MVCEntityModelBase
   { 

        #region Fields

        private StringValueNode _key;
        private StringValueNode _value;
        private BooleanValueNode _useCurrentContextUrl;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Key property.
        /// </summary>
        public virtual StringValueNode Key {
            get {
                return _key;
            }
            protected set {
                _key = value;
            }
        }

        /// <summary>
        /// Gets or sets Value property.
        /// </summary>
        public virtual StringValueNode Value {
            get {
                return _value;
            }
            protected set {
                _value = value;
            }
        }

        /// <summary>
        /// Gets or sets UseCurrentContextUrl property.
        /// </summary>
        public virtual BooleanValueNode UseCurrentContextUrl {
            get {
                return _useCurrentContextUrl;
            }
            protected set {
                _useCurrentContextUrl = value;
            }
        }

        /// <summary>
        /// Checks if any of children nodes is dirty
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty || 
                    _key.IsDirty ||
                    _value.IsDirty ||
                    _useCurrentContextUrl.IsDirty;
            } 
        }

        #endregion Properties

        #region Constructors
 
        /// <summary>
        /// Each value node is created and then registered with AddChildNode, so the base class can
        /// reach it through the tree. The IsDirty getter reads the private fields directly and
        /// expects all three to be set here.
        /// </summary>
        public MenuItemParameterModelGenerated() 
            : base() {
			Key = new StringValueNode();
			this.AddChildNode(Key);
			Value = new StringValueNode();
			this.AddChildNode(Value);
			UseCurrentContextUrl = new BooleanValueNode();
			this.AddChildNode(UseCurrentContextUrl);

            // The validator is set last, after every child node exists.
            this.Validator = new MenuItemParameterModelValidator();
        }

        #endregion

        #region Methods

        /// <summary>
        /// MemberwiseClone reorganization.
        /// </summary>
        /// <returns>Cloned object.</returns>
        public override object Clone() {
            // The parameterless Clone keeps the record's identity and state, the same as
            // Clone(false).
            return this.Clone(false);
        }

        /// <summary>
        /// NodesBase subclases are reference type, while original method assigns new reference to the same object, while in this
        /// case new instances of NodeBase and it's children are created.
        /// </summary>
        /// <param name="markAsNew">RecordState new or sent from original object.</param>
        /// <returns>Cloned object.</returns>
        public virtual MenuItemParameterModel Clone(bool markAsNew) {
            // Builds fresh child nodes and copies only their values, so the clone shares no node
            // objects with this instance.
            var o = new MenuItemParameterModel();
            o.Key.Value = Key.Value;
            o.Value.Value = Value.Value;
            o.UseCurrentContextUrl.Value = UseCurrentContextUrl.Value;
            // The Id is copied first. When markAsNew is true, the block below replaces it.
            o.Id.Value = Id.Value;
            

            // Marks the copy as new and gives it a random Id, so it is stored as a separate record
            // and not as an update of the source.
            if (markAsNew) {
                o.MarkNew();
                o.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return o;
        }

        #endregion Methods
    }
}
