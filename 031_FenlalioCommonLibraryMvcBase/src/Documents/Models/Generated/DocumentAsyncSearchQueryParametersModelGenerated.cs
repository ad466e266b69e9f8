/*
 * Holds the fields of an asynchronous document search query as typed value nodes: four text-match
 * strings, name, user code, reference, company code, a finished flag, start and end indices, and
 * an ordering parameter. The constructor creates every node, registers each one as a child through
 * AddChildNode, and installs the concrete validator. IsDirty combines the flags of all twelve
 * nodes with the base flag. Outside code reads the nodes through the properties, and only
 * subclasses can replace them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads each backing field directly, so none may be null; the constructor fills
        /// all twelve.
        /// </summary>
        private StringValueNode _allWords2Search;

        /// <summary>
        /// A virtual getter with a protected setter. Overriding a getter does not change what
        /// IsDirty sees, because IsDirty goes to the fields.
        /// </summary>
        public virtual StringValueNode AllWords2Search
        {
            get { return _allWords2Search; }
            protected set { _allWords2Search = value; }
        }
        
        private StringValueNode _exactPhrase2Search;

        public virtual StringValueNode ExactPhrase2Search
        {
            get { return _exactPhrase2Search; }
            protected set { _exactPhrase2Search = value; }
        }
        
        private StringValueNode _oneOrMoreWords2Search;

        public virtual StringValueNode OneOrMoreWords2Search
        {
            get { return _oneOrMoreWords2Search; }
            protected set { _oneOrMoreWords2Search = value; }
        }
        
        private StringValueNode _wordsToExclude2Search;

        public virtual StringValueNode WordsToExclude2Search
        {
            get { return _wordsToExclude2Search; }
            protected set { _wordsToExclude2Search = value; }
        }
        
        private StringValueNode _name;

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
        
        private StringValueNode _userCode;

        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }
        
        private StringValueNode _reference;

        public virtual StringValueNode Reference
        {
            get { return _reference; }
            protected set { _reference = value; }
        }
        
        private StringValueNode _companyCode;

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }
        
        private BooleanValueNode _processingFinished;

        public virtual BooleanValueNode ProcessingFinished
        {
            get { return _processingFinished; }
            protected set { _processingFinished = value; }
        }
        
        private Int64ValueNode _startIdx;

        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        
        private Int64ValueNode _endIdx;

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        
        private DocumentAsyncSearchOrderParamValueNode _orderParam;

        public virtual DocumentAsyncSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// True if the base reports dirty or any of the twelve child nodes does; evaluation stops
        /// at the first dirty one. A node swapped in through a protected setter is the one checked
        /// here, but the setter itself does not call AddChildNode.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                       _allWords2Search.IsDirty ||
                       _exactPhrase2Search.IsDirty ||
                       _oneOrMoreWords2Search.IsDirty ||
                       _wordsToExclude2Search.IsDirty ||
                       _name.IsDirty ||
                       _userCode.IsDirty ||
                       _reference.IsDirty ||
                       _companyCode.IsDirty ||
                       _processingFinished.IsDirty ||
                       _startIdx.IsDirty ||
                       _endIdx.IsDirty ||
                       _orderParam.IsDirty;
            }
        }
        
        
        /// <summary>
        /// Each node is assigned through its property and then passed to AddChildNode, so the
        /// registered child is the same instance that the field and IsDirty use.
        /// </summary>
        public DocumentAsyncSearchQueryParametersModelGenerated()
        {
            AllWords2Search = new StringValueNode();
            this.AddChildNode(AllWords2Search);
            
            ExactPhrase2Search = new StringValueNode();
            this.AddChildNode(ExactPhrase2Search);
            
            OneOrMoreWords2Search = new StringValueNode();
            this.AddChildNode(OneOrMoreWords2Search);
            
            WordsToExclude2Search = new StringValueNode();
            this.AddChildNode(WordsToExclude2Search);
            
            Name = new StringValueNode();
            this.AddChildNode(Name);
            
            UserCode = new StringValueNode();
            this.AddChildNode(UserCode);
            
            Reference = new StringValueNode();
            this.AddChildNode(Reference);
            
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            
            ProcessingFinished = new BooleanValueNode();
            this.AddChildNode(ProcessingFinished);
            
            // The index bounds are plain Int64 nodes with no range check here, and the validator's
            // OnValidate returns true for any node.
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            
            OrderParam = new DocumentAsyncSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            

            // Set only after all children exist. The concrete validator inherits an OnValidate
            // that returns true for every node.
            Validator = new DocumentAsyncSearchQueryParametersModelValidator();
        }
    }
}
