/*
 * Builds a general search result row from a 64-bit Id node and a string Description node. The
 * constructor creates each node, registers it with AddChildNode, and then attaches the concrete
 * validator. IsDirty reports true when the base or either child is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {

        #region Member variables

        /// <summary>
        /// Backs Id. It is filled in the constructor and read by IsDirty, so it must not be left
        /// null.
        /// </summary>
        private Int64ValueNode _id;

        private StringValueNode _description;
        #endregion

        #region Properties

        /// <summary>
        /// The getter is virtual, but dirty tracking uses the field, so overriding this getter does
        /// not change IsDirty.
        /// </summary>
        public virtual Int64ValueNode Id {
            get {
                return _id;
            } protected set {
                _id = value;
            }
        }

        public virtual StringValueNode Description {
            get {
                return _description;
            } protected set {
                _description = value;
            }
        }

        /// <summary>
        /// True when the base or either node has changed. A row with only a new Id returns true at
        /// the second operand.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || _id.IsDirty || _description.IsDirty);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Nodes are registered immediately after creation, so the fields and the tree share
        /// instances.
        /// </summary>
        public ApplicationProfileSearchQueryResultSetModelGenerated() : 
                base() {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Description = new StringValueNode();
            AddChildNode(Description);

            // Attaches the validator last, once the children exist. Its generated base accepts
            // every row.
            this.Validator = new ApplicationProfileSearchQueryResultSetModelValidator();
        }
        #endregion
    }
}
