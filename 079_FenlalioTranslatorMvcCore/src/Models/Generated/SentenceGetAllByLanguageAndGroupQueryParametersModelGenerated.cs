/*
 * Defines a query-parameter model as a tree node with six child value nodes. Five are
 * Int64ValueNode fields for the master language, language and sentence group ids and the StartIdx
 * and EndIdx values, and one is an order node holding a
 * SentenceGetAllByLanguageAndGroupOrderParamDataContract value. The constructor creates each
 * child, registers it with AddChildNode and attaches the model's validator, so no child is null
 * after construction. IsDirty combines the base flag with every child's flag.
 */
#pragma warning disable 1591
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    /// <summary>
    /// Holds the query parameters for <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel" />s. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        
        #region Member Variables
        
        /// <summary>
        /// Each field is set once in the constructor and read directly by IsDirty with no null
        /// check, so each must stay non-null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _masterLanguageId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _languageId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _sentenceGroupId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        /// <summary>
        /// This node wraps the enum SentenceGetAllByLanguageAndGroupOrderParamDataContract. Its ==
        /// and != operators take an enum member name as a string and parse it with Enum.Parse, so
        /// an unknown name throws ArgumentException.
        /// </summary>
        private Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupOrderParamValueNode _orderParam;
        
        #endregion
        
        #region Public Member properties
        
        /// <summary>
        /// The MasterLanguageId property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MasterLanguageId {
            get {
                return this._masterLanguageId;
            }
            // The protected setter lets only this class and subclasses swap the node, and it only
            // assigns the field. Registering the node with AddChildNode happens in the
            // constructor.
            protected set {
                this._masterLanguageId = value;
            }
        }
        
        /// <summary>
        /// The LanguageId property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode LanguageId {
            get {
                return this._languageId;
            }
            protected set {
                this._languageId = value;
            }
        }
        
        /// <summary>
        /// The SentenceGroupId property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SentenceGroupId {
            get {
                return this._sentenceGroupId;
            }
            protected set {
                this._sentenceGroupId = value;
            }
        }
        
        /// <summary>
        /// The StartIdx property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx {
            get {
                return this._startIdx;
            }
            protected set {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        /// The EndIdx property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx {
            get {
                return this._endIdx;
            }
            protected set {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// The OrderParam property.
        /// </summary>
        public virtual Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupOrderParamValueNode OrderParam {
            // Comparing this node with a string via == is true when the node has no value and the
            // string is null or whitespace. When the node has a value, == is false for a blank
            // string and otherwise compares against the parsed enum member, so a node with a value
            // == "  " is false.
            get {
                return this._orderParam;
            }
            protected set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// Determines whether this instance is IsDirty.
        /// </summary>
        public override bool IsDirty {
            get {
                // The || chain short-circuits in field order, from the base flag through
                // MasterLanguageId to OrderParam. For example, if only EndIdx changed, the
                // OrderParam flag is never read.
                return (base.IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._masterLanguageId)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._languageId)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._sentenceGroupId)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._startIdx)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._endIdx)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._orderParam)).IsDirty);
            }
        }
        
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated">SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated</see>. For internal use only.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated() : 
                base()
        {
            // Each node is created and then registered as a child, in the same order IsDirty reads
            // them.
            this.MasterLanguageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.MasterLanguageId);
            this.LanguageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.LanguageId);
            this.SentenceGroupId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.SentenceGroupId);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The attached validator's generated OnValidate returns true for any node without
            // checking a field.
            this.Validator = new SentenceGetAllByLanguageAndGroupQueryParametersModelValidator();
        }
    }
}
#pragma warning restore 1591
