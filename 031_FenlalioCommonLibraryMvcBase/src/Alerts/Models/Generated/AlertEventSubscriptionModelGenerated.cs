/*
 * Generated base of the event subscription entity model, exposing seven string value nodes as
 * children of the MVCEntityModelBase tree: event type name, owner code and five RestrictedBy
 * values. The constructor builds and registers each node in declaration order, then installs the
 * concrete validator, so no node property is null afterwards. IsDirty ORs the inherited flag with
 * every node's flag. Clone copies the seven values plus the inherited Id into a new concrete
 * model, optionally marking it new with a fresh Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        /// <summary>
        /// Like every node property here, the getter returns the backing field, and the protected
        /// setter lets only this class hierarchy replace the node; the constructor sets it once.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventTypeName
        {
            get
            {
                return _eventTypeName;
            }
            protected set
            {
                _eventTypeName = value;
            }
        }

        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCode
        {
            get
            {
                return _ownerCode;
            }
            protected set
            {
                _ownerCode = value;
            }
        }

        /// <summary>
        /// This and the four RestrictedBy nodes that follow are plain string nodes with no checks
        /// of their own; the generated validator accepts any values in them.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RestrictedByEventSourceIdentifier
        {
            get
            {
                return _restrictedByEventSourceIdentifier;
            }
            protected set
            {
                _restrictedByEventSourceIdentifier = value;
            }
        }

        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RestrictedByEventSourceClassName
        {
            get
            {
                return _restrictedByEventSourceClassName;
            }
            protected set
            {
                _restrictedByEventSourceClassName = value;
            }
        }

        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RestrictedByEventAuthorCode
        {
            get
            {
                return _restrictedByEventAuthorCode;
            }
            protected set
            {
                _restrictedByEventAuthorCode = value;
            }
        }

        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RestrictedByEventAuthorCompanyCode
        {
            get
            {
                return _restrictedByEventAuthorCompanyCode;
            }
            protected set
            {
                _restrictedByEventAuthorCompanyCode = value;
            }
        }

        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RestrictedByEventBoxAddress
        {
            get
            {
                return _restrictedByEventBoxAddress;
            }
            protected set
            {
                _restrictedByEventBoxAddress = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // Lists all seven backing fields, and evaluation stops at the first dirty flag.
                // For example, if only OwnerCode changed, the five RestrictedBy nodes are never
                // read. A node added to the model but left out of this expression would not make
                // the model dirty.
                return base.IsDirty || _eventTypeName.IsDirty || _ownerCode.IsDirty || _restrictedByEventSourceIdentifier.IsDirty || _restrictedByEventSourceClassName.IsDirty || _restrictedByEventAuthorCode.IsDirty || _restrictedByEventAuthorCompanyCode.IsDirty || _restrictedByEventBoxAddress.IsDirty;
            }
        }

        public AlertEventSubscriptionModelGenerated()
        {

            // Each node is created and immediately registered with AddChildNode; the registration
            // order follows the property declarations.
            EventTypeName = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(EventTypeName);

            OwnerCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(OwnerCode);

            RestrictedByEventSourceIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RestrictedByEventSourceIdentifier);

            RestrictedByEventSourceClassName = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RestrictedByEventSourceClassName);

            RestrictedByEventAuthorCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RestrictedByEventAuthorCode);

            RestrictedByEventAuthorCompanyCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RestrictedByEventAuthorCompanyCode);

            RestrictedByEventBoxAddress = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RestrictedByEventBoxAddress);

            // The validator is set after all seven nodes exist, and each model gets its own
            // instance.
            Validator = new AlertEventSubscriptionModelValidator();
        }

        /// <summary>
        /// Returns an unmarked copy whose values and Id match the source.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Creates null safe deep copy of `AlertEventSubscriptionModel` instance.
        /// </summary>
        /// <param name="markAsNew">if not specified or false will leave the Clone as it is, else will mark all nodes as New</param>
        /// <returns>Clone of current instance.</returns>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionModel Clone(bool markAsNew)
        {
            // The new concrete model runs this constructor, so its seven nodes and its validator
            // exist before values are copied in; node objects themselves are never shared with the
            // source.
            global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionModel cloneResult = new global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionModel();
            cloneResult.EventTypeName.Value = EventTypeName.Value;
            cloneResult.OwnerCode.Value = OwnerCode.Value;
            cloneResult.RestrictedByEventSourceIdentifier.Value = RestrictedByEventSourceIdentifier.Value;
            cloneResult.RestrictedByEventSourceClassName.Value = RestrictedByEventSourceClassName.Value;
            cloneResult.RestrictedByEventAuthorCode.Value = RestrictedByEventAuthorCode.Value;
            cloneResult.RestrictedByEventAuthorCompanyCode.Value = RestrictedByEventAuthorCompanyCode.Value;
            cloneResult.RestrictedByEventBoxAddress.Value = RestrictedByEventBoxAddress.Value;
            // Id is copied after the named fields; when markAsNew is true, it is overwritten
            // below.
            cloneResult.Id.Value = Id.Value;

            // Example: a subscription with Id 12 cloned with markAsNew true gets MarkNew called
            // and an Id from GenerateRandomId, while Clone(false) keeps Id 12 and skips MarkNew.
            if (markAsNew)
            {
                cloneResult.MarkNew();
                cloneResult.Id = global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return cloneResult;
        }

        /// <summary>
        /// Backing fields for the seven node properties, assigned in the constructor and read
        /// directly by IsDirty.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventTypeName;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCode;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _restrictedByEventSourceIdentifier;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _restrictedByEventSourceClassName;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _restrictedByEventAuthorCode;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _restrictedByEventAuthorCompanyCode;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _restrictedByEventBoxAddress;
    }
}
