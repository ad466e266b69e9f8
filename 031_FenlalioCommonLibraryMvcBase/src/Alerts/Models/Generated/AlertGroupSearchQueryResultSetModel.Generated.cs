/*
 * Builds the result-set model as a tree node with three child value nodes: an identifier, a name
 * and an active flag. The constructor creates each child and registers it with the node. Dirtiness
 * rolls up from the base model and the three children, and the concrete validator is attached
 * last.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    [Serializable()]
    public abstract class AlertGroupSearchQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }

        private StringValueNode _name;
        public virtual StringValueNode Name { get { return _name; } protected set { _name = value; } }

        private BooleanValueNode _active;
        public virtual BooleanValueNode Active { get { return _active; } protected set { _active = value; } }

        /// <summary>
        /// Reads the backing fields directly, so it relies on all three having been filled by the
        /// constructor; a subclass that set one to null would make this throw.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _uniqueIdentifier.IsDirty || _name.IsDirty || _active.IsDirty; } }

        public AlertGroupSearchQueryResultSetModelGenerated() {
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            this.Name = new StringValueNode();
            this.AddChildNode(Name);
            this.Active = new BooleanValueNode();
            this.AddChildNode(Active);
            this.Validator = new AlertGroupSearchQueryResultSetModelValidator();
        }
    }
}
