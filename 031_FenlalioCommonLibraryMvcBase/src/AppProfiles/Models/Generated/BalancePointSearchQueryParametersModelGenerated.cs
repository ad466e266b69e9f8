using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Search parameters for balance points, built as a tree of value nodes so each field tracks
	/// its own dirty state.
	/// </summary>
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Constructors

        /// <summary>
        /// Every child node is created and registered here, so the properties are never null after
        /// construction.
        /// </summary>
        public BalancePointSearchQueryParametersModelGenerated()
            : base()
        {
            #region Instantiation of collections/objects

            this.CompanyCode = new StringValueNode();
            // Registering with AddChildNode keeps the node in the tree; a node created but not
            // added would sit outside the tree.
            this.AddChildNode(this.CompanyCode);

            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);

            this.OnlyVisible = new BooleanValueNode();
            this.AddChildNode(this.OnlyVisible);

            // StartIdx and EndIdx are 64-bit indexes bounding the requested page of results.
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);

            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);

            // The sort order is held in its own typed value node rather than a plain string.
            this.OrderParam = new BalancePointSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            
            #endregion



            #region Define validator

            // Validation rules come from the concrete validator, so rules belong there rather than
            // in this generated file.
            this.Validator = new BalancePointSearchQueryParametersModelValidator();

            #endregion
        }
        #endregion

        #region Properties

        private StringValueNode _companyCode;
        
        /// <summary>
        /// Getter returns Get value from node named 'CompanyCode'. Setter sets value. 
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            // Setters are protected so only this model and subclasses can swap a node out; callers
            // change values through the node.
            protected set
            {
                _companyCode = value;
            }
        }
        private StringValueNode _name;
        
        /// <summary>
        /// Getter returns Get value from node named 'Name'. Setter sets value. 
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set
            {
                _name = value;
            }
        }
        private BooleanValueNode _onlyVisible;
        
        /// <summary>
        /// Getter returns Get value from node named 'OnlyVisible'. Setter sets value. 
        /// </summary>
        public virtual BooleanValueNode OnlyVisible
        {
            get { return _onlyVisible; }
            protected set
            {
                _onlyVisible = value;
            }
        }
        private Int64ValueNode _startIdx;
        
        /// <summary>
        /// Getter returns Get value from node named 'StartIdx'. Setter sets value. 
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set
            {
                _startIdx = value;
            }
        }
        private Int64ValueNode _endIdx;
        
        /// <summary>
        /// Getter returns Get value from node named 'EndIdx'. Setter sets value. 
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set
            {
                _endIdx = value;
            }
        }
        private BalancePointSearchOrderParamValueNode _orderParam;
        
        /// <summary>
        /// Getter returns Get value from node named 'OrderParam'. Setter sets value. 
        /// </summary>
        public virtual BalancePointSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set
            {
                _orderParam = value;
            }
        }
        #endregion



        #region Properties

        /// <summary>
        /// Returns TRUE if current node or any of child nodes are dirty. 
        /// </summary>
        public override Boolean IsDirty
        {
            // Any property added to this model must also be added to this check, or its edits go
            // unnoticed.
            get
            {
                // Reads the backing fields directly, so it relies on the constructor having set
                // them all.
                return base.IsDirty || this._companyCode.IsDirty || this._name.IsDirty || this._onlyVisible.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
            }
        }
        #endregion

    }
}
