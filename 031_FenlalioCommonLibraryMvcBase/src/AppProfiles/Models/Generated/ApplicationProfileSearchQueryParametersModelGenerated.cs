/*
 * Builds the general application-profile search parameter model from nine child nodes. Six are
 * string nodes for word filters, description and main profile name. Two are 64-bit start and end
 * index nodes, and one is the search-order enum node. The constructor creates each node, registers
 * it as a child, and finally attaches the concrete validator. IsDirty reports a change in any of
 * the nine nodes or in the base. Node instances are set only in the constructor or through the
 * protected setters.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {

        #region Member variables

        /// <summary>
        /// Each backing field is read directly by IsDirty, so leaving a field null would make
        /// IsDirty throw.
        /// </summary>
        private StringValueNode _allWords2Search;

        private StringValueNode _exactPhrase2Search;

        private StringValueNode _oneOrMoreWords2Search;

        private StringValueNode _wordsToExclude2Search;

        private StringValueNode _description;

        private StringValueNode _mainApplicationProfileName;

        /// <summary>
        /// Holds the start index as a 64-bit node; this model enforces no relation between it and
        /// EndIdx.
        /// </summary>
        private Int64ValueNode _startIdx;

        private Int64ValueNode _endIdx;

        /// <summary>
        /// Uses the order node with string-comparison operators, so calling code can test the
        /// chosen order against an enum name.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchOrderParamValueNode _orderParam;
        #endregion

        #region Properties

        /// <summary>
        /// The setter is protected. A subclass that replaces a node through it must also register
        /// the new node with AddChildNode, because the setter does not.
        /// </summary>
        public virtual StringValueNode AllWords2Search {
            get {
                return _allWords2Search;
            } protected set {
                _allWords2Search = value;
            }
        }

        public virtual StringValueNode ExactPhrase2Search {
            get {
                return _exactPhrase2Search;
            } protected set {
                _exactPhrase2Search = value;
            }
        }

        public virtual StringValueNode OneOrMoreWords2Search {
            get {
                return _oneOrMoreWords2Search;
            } protected set {
                _oneOrMoreWords2Search = value;
            }
        }

        public virtual StringValueNode WordsToExclude2Search {
            get {
                return _wordsToExclude2Search;
            } protected set {
                _wordsToExclude2Search = value;
            }
        }

        public virtual StringValueNode Description {
            get {
                return _description;
            } protected set {
                _description = value;
            }
        }

        public virtual StringValueNode MainApplicationProfileName {
            get {
                return _mainApplicationProfileName;
            } protected set {
                _mainApplicationProfileName = value;
            }
        }

        public virtual Int64ValueNode StartIdx {
            get {
                return _startIdx;
            } protected set {
                _startIdx = value;
            }
        }

        public virtual Int64ValueNode EndIdx {
            get {
                return _endIdx;
            } protected set {
                _endIdx = value;
            }
        }

        /// <summary>
        /// A virtual getter override here, or on any sibling property, would not affect IsDirty,
        /// which reads the fields.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchOrderParamValueNode OrderParam {
            get {
                return _orderParam;
            } protected set {
                _orderParam = value;
            }
        }

        /// <summary>
        /// Short-circuits at the first dirty operand. For example, a change to StartIdx alone makes
        /// the result true at the seventh check after the base flag.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || _allWords2Search.IsDirty || _exactPhrase2Search.IsDirty || _oneOrMoreWords2Search.IsDirty || _wordsToExclude2Search.IsDirty || _description.IsDirty || _mainApplicationProfileName.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Each node is assigned before AddChildNode receives it, so the property and the
        /// registered child are the same instance. Children are registered in declaration order.
        /// </summary>
        public ApplicationProfileSearchQueryParametersModelGenerated() : 
                base() {
            AllWords2Search = new StringValueNode();
            AddChildNode(AllWords2Search);
            ExactPhrase2Search = new StringValueNode();
            AddChildNode(ExactPhrase2Search);
            OneOrMoreWords2Search = new StringValueNode();
            AddChildNode(OneOrMoreWords2Search);
            WordsToExclude2Search = new StringValueNode();
            AddChildNode(WordsToExclude2Search);
            Description = new StringValueNode();
            AddChildNode(Description);
            MainApplicationProfileName = new StringValueNode();
            AddChildNode(MainApplicationProfileName);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            // Creates the order node empty, so its enum value starts as null and compares equal to
            // a blank string.
            OrderParam = new Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchOrderParamValueNode();
            AddChildNode(OrderParam);

            // Runs last so the validator is attached to a fully built model. Its generated base
            // accepts every model.
            this.Validator = new ApplicationProfileSearchQueryParametersModelValidator();
        }
        #endregion
    }
}
