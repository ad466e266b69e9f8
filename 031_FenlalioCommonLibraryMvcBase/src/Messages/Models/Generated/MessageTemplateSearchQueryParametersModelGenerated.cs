/*
 * Groups twelve typed value nodes (seven strings, a Boolean, two Int64 nodes, a message-type node
 * and an order node) into one tree model. Its constructor creates each node, registers it with
 * AddChildNode and then attaches a validator, and IsDirty later reads the same backing fields, so
 * creation and the dirty check must cover the same set. The generated validator accepts every
 * node. The value-node wrapper and the two collection types bind the model to the tree library's
 * generic bases, and each abstract type here is closed by a subclass in the Models namespace.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    /// <summary>
    /// Properties are virtual with protected setters, so code outside the class hierarchy can read
    /// each node but cannot put a different node in its place.
    /// </summary>
    [Serializable]
    abstract public class MessageTemplateSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// IsDirty reads the backing fields, not the virtual properties, so a subclass that
        /// overrides a getter does not change which node the dirty check looks at.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _ownedOnly;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OwnedOnly { get { return _ownedOnly; } protected set { _ownedOnly = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _allWords2Search;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search { get { return _allWords2Search; } protected set { _allWords2Search = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _exactPhrase2Search;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExactPhrase2Search { get { return _exactPhrase2Search; } protected set { _exactPhrase2Search = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oneOrMoreWords2Search;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OneOrMoreWords2Search { get { return _oneOrMoreWords2Search; } protected set { _oneOrMoreWords2Search = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _wordsToExclude2Search;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WordsToExclude2Search { get { return _wordsToExclude2Search; } protected set { _wordsToExclude2Search = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name { get { return _name; } protected set { _name = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { get { return _description; } protected set { _description = value; } }
        /// <summary>
        /// Typed as MessageTypeValueNode rather than a plain enum node so callers can compare Type
        /// against an enum member name with == and !=.
        /// </summary>
        private MessageTypeValueNode _type;
        virtual public MessageTypeValueNode Type { get { return _type; } protected set { _type = value; } }
        /// <summary>
        /// StartIdx and EndIdx are separate Int64 nodes; neither this model nor its validator
        /// relates one to the other or limits their range.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }
        private MessageTemplateSearchOrderParamValueNode _orderParam;
        virtual public MessageTemplateSearchOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }

        /// <summary>
        /// True if the base reports dirty or any of the twelve nodes does. The || chain stops at
        /// the first true term: when only EndIdx changed, the base and the first ten nodes return
        /// false, _endIdx returns true and _orderParam is never read. A field added later must also
        /// be added here, or edits to it will not mark the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    _companyCode.IsDirty ||
                    _ownedOnly.IsDirty ||
                    _allWords2Search.IsDirty ||
                    _exactPhrase2Search.IsDirty ||
                    _oneOrMoreWords2Search.IsDirty ||
                    _wordsToExclude2Search.IsDirty ||
                    _name.IsDirty ||
                    _description.IsDirty ||
                    _type.IsDirty ||
                    _startIdx.IsDirty ||
                    _endIdx.IsDirty ||
                    _orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Each property is assigned and then that same property is passed to AddChildNode, so the
        /// child held by the tree and the node IsDirty reads are one object. IsDirty does not check
        /// for null, so every field has to be set here.
        /// </summary>
        public MessageTemplateSearchQueryParametersModelGenerated() {
            CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CompanyCode);
            OwnedOnly = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(OwnedOnly);
            AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AllWords2Search);
            ExactPhrase2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ExactPhrase2Search);
            OneOrMoreWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OneOrMoreWords2Search);
            WordsToExclude2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(WordsToExclude2Search);
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Description);
            Type = new MessageTypeValueNode();
            this.AddChildNode(Type);
            StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new MessageTemplateSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // Set after all children exist; MessageTemplateSearchQueryParametersModelValidator
            // adds nothing to its generated base, so this model accepts every node.
            this.Validator = new MessageTemplateSearchQueryParametersModelValidator();
        }
    }

    [Serializable]
    abstract public class MessageTemplateSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MessageTemplateSearchQueryParametersModel>
    {
        /// <summary>
        /// Starts at true and returns it unchanged, so no field is inspected and any node passes
        /// whatever its fields contain.
        /// </summary>
        protected override bool OnValidate(MessageTemplateSearchQueryParametersModel node)
        {
            bool _valid = true;
            return _valid;
        }
    }

    /// <summary>
    /// Both constructors only forward to the base, one with no argument and one taking the model to
    /// wrap.
    /// </summary>
    [Serializable]
    abstract public class MessageTemplateSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<MessageTemplateSearchQueryParametersModel>
    {
        public MessageTemplateSearchQueryParametersModelValueNodeGenerated() : base() { }
        public MessageTemplateSearchQueryParametersModelValueNodeGenerated(MessageTemplateSearchQueryParametersModel value) : base(value) { }
    }

    /// <summary>
    /// Closes the generic node base over the model type;
    /// MessageTemplateSearchQueryParametersModelCollection derives from it without adding members.
    /// </summary>
    [Serializable]
    abstract public class MessageTemplateSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MessageTemplateSearchQueryParametersModel>
    {
    }

    /// <summary>
    /// Supplies the wrapper type and the model type as the collection base's two type arguments;
    /// its concrete subclass adds nothing.
    /// </summary>
    [Serializable]
    abstract public class MessageTemplateSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<MessageTemplateSearchQueryParametersModelValueNode, MessageTemplateSearchQueryParametersModel>
    {
    }
}
