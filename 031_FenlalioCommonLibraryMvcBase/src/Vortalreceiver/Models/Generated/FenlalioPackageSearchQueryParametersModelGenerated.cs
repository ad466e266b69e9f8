using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using DataAccessTypes = Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains all members that are common for the wrapper <see cref="FenlalioPackageSearchQueryParametersModel"/> and the collection <see cref="FenlalioPackageSearchQueryParametersModelCollection"/>.
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSearchQueryParametersModelGenerated : MVCModelBase
    {
        #region fields
		/// <summary>
		/// Each field holds a child node created in the constructor; IsDirty reads them without
		/// null checks, so none may be set to null.
		/// </summary>
		private StringValueNode _requestUniqueIdentifier;
		private StringValueNode _ownerCode;
		private DataAccessTypes.FenlalioPackagePurposeValueNode _packagePurpose;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private DataAccessTypes.FenlalioPackageSearchOrderParamValueNode _orderParam;
		private BooleanValueNode _getAuditFields;
		#endregion		

        #region properties
		/// <summary>
		/// Gets the RequestUniqueIdentifier member node.
		/// </summary>
		public virtual StringValueNode RequestUniqueIdentifier 
		{ 
			get
			{
				return _requestUniqueIdentifier;
			}
			protected set
			{
				_requestUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets the OwnerCode member node.
		/// </summary>
		public virtual StringValueNode OwnerCode 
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
		/// Gets the PackagePurpose member node.
		/// </summary>
		public virtual DataAccessTypes.FenlalioPackagePurposeValueNode PackagePurpose 
		{ 
			get
			{
				return _packagePurpose;
			}
			protected set
			{
				_packagePurpose = value;
			}
		}
		
		/// <summary>
		/// Gets the StartIdx member node.
		/// </summary>
		public virtual Int64ValueNode StartIdx 
		{ 
			get
			{
				return _startIdx;
			}
			protected set
			{
				_startIdx = value;
			}
		}
		
		/// <summary>
		/// Gets the EndIdx member node.
		/// </summary>
		public virtual Int64ValueNode EndIdx 
		{ 
			get
			{
				return _endIdx;
			}
			protected set
			{
				_endIdx = value;
			}
		}
		
		/// <summary>
		/// Gets the OrderParam member node.
		/// </summary>
		public virtual DataAccessTypes.FenlalioPackageSearchOrderParamValueNode OrderParam 
		{ 
			get
			{
				return _orderParam;
			}
			protected set
			{
				_orderParam = value;
			}
		}
		
		/// <summary>
		/// Gets the GetAuditFields member node.
		/// </summary>
		public virtual BooleanValueNode GetAuditFields 
		{ 
			get
			{
				return _getAuditFields;
			}
			protected set
			{
				_getAuditFields = value;
			}
		}
			#endregion		

        #region ctor/initialization
        /// <summary>
        /// Gets IsDirty flag, that indicates whether any of the members or its child memberes are dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A change to any single member node marks the whole parameter model dirty, and
                // the base state counts too.
                return base.IsDirty || 
                    _requestUniqueIdentifier.IsDirty ||
                    _ownerCode.IsDirty ||
                    _packagePurpose.IsDirty ||
                    _startIdx.IsDirty ||
                    _endIdx.IsDirty ||
                    _orderParam.IsDirty ||
                    _getAuditFields.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSearchQueryParametersModel"/> class.
        /// </summary>
        public FenlalioPackageSearchQueryParametersModelGenerated() : base()
        {
			// Every member node is created and registered as a child before the validator is set,
			// so tree walks and IsDirty see all seven members.
			RequestUniqueIdentifier = new StringValueNode();
			this.AddChildNode(RequestUniqueIdentifier);
			OwnerCode = new StringValueNode();
			this.AddChildNode(OwnerCode);
			PackagePurpose = new DataAccessTypes.FenlalioPackagePurposeValueNode();
			this.AddChildNode(PackagePurpose);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new DataAccessTypes.FenlalioPackageSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			GetAuditFields = new BooleanValueNode();
			this.AddChildNode(GetAuditFields);
            // The validator is attached last, once all child nodes exist.
            Validator = new FenlalioPackageSearchQueryParametersModelValidator();
        }

		#endregion

    }
}
