/*
 * Holds the model for the process input data screen: an init action, a current perspective and a
 * collection of parameter value nodes. The constructor stores the requested action and perspective
 * as given, names the node through a NodeIdentifier, adds the Parameters node as a child and sets
 * the validator. Missing action or perspective values fall back to defaults when read.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    
    /// <summary>
    /// Model class for Fenlalio.CommonLibrary.Batchinput.Models.BatchInputProcessParameterModel.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessParameterInputModelGenerated : MVCInstanceModelBase {
        
        /// <summary>
        /// Null until it is set or first read; the getter then fills in the default.
        /// </summary>
        private Nullable<BatchInputProcessParameterInputInitActionEnum> _initAction;
        
        private BatchInputProcessParameterModelValueNodeCollectionValueNode _parameters;
        
        /// <summary>
        /// Gets or sets the InitAction value.
        /// </summary>
        public BatchInputProcessParameterInputInitActionEnum InitAction {
            get {
                // A null action becomes Index on first read and is stored, so later reads return
                // the same value even if the default changes.
                if(!this._initAction.HasValue) {
                    this._initAction = BatchInputProcessParameterInputInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }
        
        private Nullable<BatchInputProcessParameterInputPerspectiveEnum> _enumCurrentPerspective = default(Nullable<BatchInputProcessParameterInputPerspectiveEnum>);
        
        /// <summary>
        /// Gets or sets the CurrentPerspective value.
        /// </summary>
        public BatchInputProcessParameterInputPerspectiveEnum CurrentPerspective {
            get {
                    // A null perspective reads as Default, but that value is not stored, so the
                    // field stays null until it is set.
                    if(!this._enumCurrentPerspective.HasValue) {
                        return BatchInputProcessParameterInputPerspectiveEnum.Default;
                    }
                    return this._enumCurrentPerspective.Value;
            }
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Gets the Parameters node.
        /// </summary>
        public virtual BatchInputProcessParameterModelValueNodeCollectionValueNode Parameters {
            get {
                return this._parameters;
            }
            // Unlike BatchInputProcessModelGenerated, this setter attaches no add or remove
            // handlers, so added parameters are not stamped with a parent id here.
            protected set {
                this._parameters = value;
            }
        }
        
        /// <summary>
        /// True when the base or the Parameters node reports changes; Parameters is created in the
        /// constructor, so it is present for this check.
        /// </summary>
        public override bool IsDirty {
            get {
                return (
                            base.IsDirty || 
                            this._parameters.IsDirty);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessParameterInputModel node class.
        /// </summary>
        public BatchInputProcessParameterInputModelGenerated(BatchInputProcessParameterInputInitActionEnum? initAction, BatchInputProcessParameterInputPerspectiveEnum? initPerspective) : 
                base() {
            // Both values may be null; null means the getters' defaults apply (Index and Default).
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node gets the fixed name "BatchInputProcessParameterInputModel" with itself as
            // owner.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "BatchInputProcessParameterInputModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
            this.Parameters = new BatchInputProcessParameterModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Parameters);
            this.Validator = new BatchInputProcessParameterInputModelValidator();
        }
    }
}
