/*
 * Builds a search-by-description result row from two child nodes, a 64-bit Id and a string
 * Description. The constructor creates each node and registers it with AddChildNode, then attaches
 * the concrete validator. IsDirty combines the base flag with both children's flags.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchByDescriptionQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {

        #region Member variables

        /// <summary>
        /// Backs Id. It is set in the constructor and read directly by IsDirty.
        /// </summary>
        private Int64ValueNode _id;

        private StringValueNode _description;
        #endregion

        #region Properties

        /// <summary>
        /// The getter is virtual, but IsDirty reads the field, so an override of this getter does
        /// not change dirty tracking.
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
        /// A change in either child marks the whole row dirty. For example, a row whose only change
        /// is to Description reports true through the last operand.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || _id.IsDirty || _description.IsDirty);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Each node is assigned before AddChildNode receives it, so the registered child and the
        /// backing field refer to the same instance.
        /// </summary>
        public ApplicationProfileSearchByDescriptionQueryResultSetModelGenerated() : 
                base() {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Description = new StringValueNode();
            AddChildNode(Description);

            // Runs after the children exist, attaching the concrete validator, whose generated
            // base accepts every row.
            this.Validator = new ApplicationProfileSearchByDescriptionQueryResultSetModelValidator();
        }
        #endregion
    }
}
