/*
 * Generated base of the destination entity model, holding a string group identifier and a 64-bit
 * id as child value nodes of the MVCEntityModelBase tree. The constructor creates and registers
 * both nodes and installs the concrete validator. IsDirty and Clone then read those nodes,
 * together with the inherited Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionDestinationModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        /// <summary>
        /// The protected setter lets only this class hierarchy replace the node; the constructor
        /// assigns it once, and Clone writes only its Value.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AlertGroupUniqueIdentifier
        {
            get
            {
                return _alertGroupUniqueIdentifier;
            }
            protected set
            {
                _alertGroupUniqueIdentifier = value;
            }
        }

        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AlertEventSubscriptionSubscriptionDestinationsId
        {
            get
            {
                return _alertEventSubscriptionSubscriptionDestinationsId;
            }
            protected set
            {
                _alertEventSubscriptionSubscriptionDestinationsId = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first dirty flag, so a dirty base skips reading the two
                // field nodes.
                return base.IsDirty || _alertGroupUniqueIdentifier.IsDirty || _alertEventSubscriptionSubscriptionDestinationsId.IsDirty;
            }
        }

        public AlertEventSubscriptionDestinationModelGenerated()
        {

            // Each node is registered with AddChildNode right after it is created, so the tree
            // holds it as a child of this model.
            AlertGroupUniqueIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(AlertGroupUniqueIdentifier);

            AlertEventSubscriptionSubscriptionDestinationsId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(AlertEventSubscriptionSubscriptionDestinationsId);

            Validator = new AlertEventSubscriptionDestinationModelValidator();
        }

        /// <summary>
        /// Returns an unmarked copy that keeps the source Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Creates null safe deep copy of `AlertEventSubscriptionDestinationModel` instance.
        /// </summary>
        /// <param name="markAsNew">if not specified or false will leave the Clone as it is, else will mark all nodes as New</param>
        /// <returns>Clone of current instance.</returns>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionDestinationModel Clone(bool markAsNew)
        {
            // The new concrete model runs this constructor, so its nodes exist before values are
            // copied into them; node objects are never shared with the source.
            global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionDestinationModel cloneResult = new global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionDestinationModel();
            cloneResult.AlertGroupUniqueIdentifier.Value = AlertGroupUniqueIdentifier.Value;
            cloneResult.Id.Value = Id.Value;
            cloneResult.AlertEventSubscriptionSubscriptionDestinationsId.Value = AlertEventSubscriptionSubscriptionDestinationsId.Value;

            // Example: cloning a model with Id 5 and markAsNew true calls MarkNew and replaces the
            // copied 5 with a GenerateRandomId result; with false, the copy keeps 5.
            if (markAsNew)
            {
                cloneResult.MarkNew();
                cloneResult.Id = global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return cloneResult;
        }

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _alertGroupUniqueIdentifier;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _alertEventSubscriptionSubscriptionDestinationsId;
    }
}
