/*
 * Represents one batch input process as a tree of child value nodes (name, description, file id,
 * parameters, unique identifier) under an entity model base. The Parameters setter hooks the
 * collection's add and remove events so that each parameter's BatchInputProcessParametersId
 * follows this model's Id. IsDirty combines the base state with every child node's state. Clone
 * builds a fresh BatchInputProcessModel, copies values, deep-clones the parameters and can mark
 * the copy as new with a generated Id. The constructor must create all five nodes before IsDirty
 * is read, because IsDirty reads them without null checks.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Newtonsoft.Json;
    
    /// <summary>
    /// Model class for Fenlalio.CommonLibrary.Batchinput.Models.BatchInputProcessModel.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessModelGenerated : MVCEntityModelBase {
        
        /// <summary>
        /// Each node field is filled once by the constructor and registered as a child node, so the
        /// property getters return a node and never null after construction.
        /// </summary>
        private StringValueNode _name;
        
        private StringValueNode _description;
        
        private Int64ValueNode _batchInputFileId;
        
        /// <summary>
        /// Child collection whose AddedValueItem and RemovedValueItem events are wired up by the
        /// Parameters setter.
        /// </summary>
        private BatchInputProcessParameterModelValueNodeCollectionValueNode _parameters;
        
        private StringValueNode _uniqueIdentifier;
        
        /// <summary>
        /// Gets the Name node.
        /// </summary>
        public virtual StringValueNode Name {
            get {
                return this._name;
            }
            // The setter is protected, so only this class, derived classes and the constructor can
            // replace the node; callers change the value through the node instead.
            protected set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Gets the Description node.
        /// </summary>
        public virtual StringValueNode Description {
            get {
                return this._description;
            }
            protected set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Gets the BatchInputFileId node.
        /// </summary>
        public virtual Int64ValueNode BatchInputFileId {
            get {
                return this._batchInputFileId;
            }
            protected set {
                this._batchInputFileId = value;
            }
        }

        /// <summary>
        /// Gets the Parameters node.
        /// </summary>
        public virtual BatchInputProcessParameterModelValueNodeCollectionValueNode Parameters {
            get {
                return this._parameters;
            }
            protected set {
                // Assigning the instance that is already held does nothing, so the handlers are
                // not attached a second time.
                if (this._parameters != value) {
                    if (this._parameters != null)
                    {
                        // Detaching from the old collection stops it from stamping or clearing
                        // parent ids on a model it no longer belongs to.
                        this._parameters.AddedValueItem -= ParametersOnAddedValueItem;
                        this._parameters.RemovedValueItem -= ParametersOnRemovedValueItem;
                    }
                    this._parameters = value;
                    if (this._parameters != null)
                    {
                        // The new collection is hooked before any later additions, so items added
                        // afterwards are linked to this model.
                        this._parameters.AddedValueItem += ParametersOnAddedValueItem;
                        this._parameters.RemovedValueItem += ParametersOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// On removal the child's parent link is cleared by setting BatchInputProcessParametersId
        /// to null.
        /// </summary>
        void ParametersOnRemovedValueItem(BatchInputProcessParameterModelValueNode childNode)
        {
            childNode.Value.BatchInputProcessParametersId.Value = null;
        }

        void ParametersOnAddedValueItem(BatchInputProcessParameterModelValueNode childNode)
        {
            // On addition the child takes this model's current Id value; for example, with Id 42
            // the added parameter's BatchInputProcessParametersId becomes 42, and if Id has no
            // value yet the child gets that empty value.
            childNode.Value.BatchInputProcessParametersId.Value = this.Id.Value;
        }

        /// <summary>
        /// Gets the UniqueIdentifier node.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            protected set {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// True when the base reports changes or any of the five child nodes is dirty; the || chain
        /// stops at the first dirty one.
        /// </summary>
        public override bool IsDirty {
            get {
                return (
                            (base.IsDirty || this._name.IsDirty) || 
                            (this._description.IsDirty || this._batchInputFileId.IsDirty) || 
                            (this._parameters.IsDirty || this._uniqueIdentifier.IsDirty));
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModel node class.
        /// </summary>
        public BatchInputProcessModelGenerated() : 
                base() {
            // Each node is created and then added as a child, so that it becomes part of the tree
            // that dirty tracking and validation walk.
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.BatchInputFileId = new Int64ValueNode();
            this.AddChildNode(this.BatchInputFileId);
            this.Parameters = new BatchInputProcessParameterModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Parameters);
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            // The validator is set last, after every node it checks exists.
            this.Validator = new BatchInputProcessModelValidator();
        }
        
        /// <summary>
        /// Without markAsNew the copy keeps the same Id and is not marked new.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Values are copied node by node into a new BatchInputProcessModel whose own constructor
        /// has already built empty nodes.
        /// </summary>
        public virtual BatchInputProcessModel Clone(bool markAsNew) {
            BatchInputProcessModel clone = new BatchInputProcessModel();
            clone.Name.Value = this.Name.Value;
            clone.Description.Value = this.Description.Value;
            clone.BatchInputFileId.Value = this.BatchInputFileId.Value;
            // Parameters are copied only when the collection has a value and at least one child;
            // otherwise the clone keeps the empty collection node made by its constructor.
            if ((this.Parameters.HasValue && (this.Parameters.Value.ChildNodesCount > 0)))
            {
                clone.Parameters.Value = new NodeBase<BatchInputProcessParameterModelValueNode>();
                foreach (BatchInputProcessParameterModelValueNode collectionItem in this.Parameters.Value)
                {
                    // Each parameter is cloned with the same markAsNew flag and wrapped in a new
                    // value node, so the two models never share parameter instances.
                    clone.Parameters.Value.AddChildNode(new BatchInputProcessParameterModelValueNode(collectionItem.Value.Clone(markAsNew)));
                }

            }
            // The Id is copied before markAsNew is checked, so a plain clone keeps the source's
            // identity.
            clone.Id.Value = this.Id.Value;
            clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            if (markAsNew) {
                clone.MarkNew();
                // For a new copy the state is set with MarkNew and the whole Id node is replaced
                // with the result of GenerateRandomId.
                clone.Id = GenerateRandomId();
            }
            // The parameters were stamped before the clone's Id was set, so they are linked again.
            if (clone.Parameters.HasValue)
            {
                foreach (BatchInputProcessParameterModelValueNode collectionItem in clone.Parameters.Value)
                {
                    collectionItem.Value.BatchInputProcessParametersId.Value = clone.Id.Value;
                }
            }
            return clone;
        }
    }
}
