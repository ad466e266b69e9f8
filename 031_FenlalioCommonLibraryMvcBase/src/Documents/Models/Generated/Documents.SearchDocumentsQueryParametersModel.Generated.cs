namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;





	/// <summary>
	/// Class that represents the {SearchDocumentsQueryParametersModel} Model
	/// </summary>
	[Serializable()]
	public abstract class SearchDocumentsQueryParametersModelGenerated : MVCModelBase
	{
		private StringValueNode _searchString; 
		private StringValueNode _ownerCode; 
		private StringValueNode _ownerType; 
		/// <summary>
		/// Collection-valued criteria such as DocIds, UserCodes and the group and business unit
		/// lists start empty rather than null, so callers can add to them without a null check.
		/// </summary>
		private StringValueNodeCollection _docIds; 
		private StringValueNode _docClassificationUI; 
		private StringValueNodeCollection _userCodes; 
		private StringValueNodeCollection _usersGroupUniqueIDs; 
		private StringValueNodeCollection _businessUnitUniqueIDs; 
        /// <summary>
        /// The paging range here is held as 64-bit values, while the selection dialog model keeps
        /// its range in 32-bit nodes; copying between the two needs a range check to avoid
        /// overflow.
        /// </summary>
        private Int64ValueNode _startIdx; 
        private Int64ValueNode _endIdx; 
		/// <summary>
		/// The sort order uses its own value node type, so only values that this node type accepts
		/// can be stored here.
		/// </summary>
		private SearchDocumentsOrderParamValueNode _orderParam; 
		private BooleanValueNode _getAuditFields; 

        public virtual StringValueNode SearchString 
		{ 
			get 
			{
				return this._searchString;
			} 
			protected set 
			{
				this._searchString = value;
			}
		}

        public virtual StringValueNode OwnerCode 
		{ 
			get 
			{
				return this._ownerCode;
			} 
			protected set 
			{
				this._ownerCode = value;
			}
		}

        public virtual StringValueNode OwnerType 
		{ 
			get 
			{
				return this._ownerType;
			} 
			protected set 
			{
				this._ownerType = value;
			}
		}

        public virtual StringValueNodeCollection DocIds 
		{ 
			get 
			{
				return this._docIds;
			} 
			protected set 
			{
				this._docIds = value;
			}
		}

        public virtual StringValueNode DocClassificationUI 
		{ 
			get 
			{
				return this._docClassificationUI;
			} 
			protected set 
			{
				this._docClassificationUI = value;
			}
		}

        public virtual StringValueNodeCollection UserCodes 
		{ 
			get 
			{
				return this._userCodes;
			} 
			protected set 
			{
				this._userCodes = value;
			}
		}

        public virtual StringValueNodeCollection UsersGroupUniqueIDs 
		{ 
			get 
			{
				return this._usersGroupUniqueIDs;
			} 
			protected set 
			{
				this._usersGroupUniqueIDs = value;
			}
		}

        public virtual StringValueNodeCollection BusinessUnitUniqueIDs 
		{ 
			get 
			{
				return this._businessUnitUniqueIDs;
			} 
			protected set 
			{
				this._businessUnitUniqueIDs = value;
			}
		}

        public virtual Int64ValueNode StartIdx 
		{ 
			get 
			{
				return this._startIdx;
			} 
			protected set 
			{
				this._startIdx = value;
			}
		}

        public virtual Int64ValueNode EndIdx 
		{ 
			get 
			{
				return this._endIdx;
			} 
			protected set 
			{
				this._endIdx = value;
			}
		}

        public virtual SearchDocumentsOrderParamValueNode OrderParam 
		{ 
			get 
			{
				return this._orderParam;
			} 
			protected set 
			{
				this._orderParam = value;
			}
		}

        public virtual BooleanValueNode GetAuditFields 
		{ 
			get 
			{
				return this._getAuditFields;
			} 
			protected set 
			{
				this._getAuditFields = value;
			}
		}

    /// <summary>
    /// Overrides IsDirty to include this NodeBase and its children (recursively) in the check
    /// </summary>
    /// <value>
    /// Returns the base IsDirty plus each child node IsDirty state (recursively) in an OR comparison
    /// </value>
    public override bool IsDirty { get
    {
      // The OR short-circuits, so the first dirty node ends the check; every field is dereferenced
      // without a null test, so a subclass that sets any of these properties to null through a
      // protected setter makes this getter throw once evaluation reaches that field.
      return base.IsDirty || 
						this._searchString.IsDirty			 || 
						this._ownerCode.IsDirty			 || 
						this._ownerType.IsDirty			 || 
						this._docIds.IsDirty			 || 
						this._docClassificationUI.IsDirty			 || 
						this._userCodes.IsDirty			 || 
						this._usersGroupUniqueIDs.IsDirty			 || 
						this._businessUnitUniqueIDs.IsDirty			 || 
						this._startIdx.IsDirty			 || 
						this._endIdx.IsDirty			 || 
						this._orderParam.IsDirty			 || 
						this._getAuditFields.IsDirty	;
        }
     }


	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SearchDocumentsQueryParametersModel"/> class.
		/// </summary>
		public SearchDocumentsQueryParametersModelGenerated()
		{		
				// Each node is created and then registered as a child in the same step, so the
				// base class sees every field; a node assigned later without AddChildNode would
				// still count in IsDirty here but would not be part of the child list.
				SearchString = new StringValueNode();				
				

				// Registration uses the property, not the field, so a subclass override of
				// SearchString decides which node is added as the child.
				AddChildNode(this.SearchString);				 
				
				
				OwnerCode = new StringValueNode();				
				

				AddChildNode(this.OwnerCode);				 
				
				
				OwnerType = new StringValueNode();				
				

				AddChildNode(this.OwnerType);				 
				
				
				DocIds = new StringValueNodeCollection();				
				

				AddChildNode(this.DocIds);				 
				
				
				DocClassificationUI = new StringValueNode();				
				

				AddChildNode(this.DocClassificationUI);				 
				
				
				UserCodes = new StringValueNodeCollection();				
				

				AddChildNode(this.UserCodes);				 
				
				
				UsersGroupUniqueIDs = new StringValueNodeCollection();				
				

				AddChildNode(this.UsersGroupUniqueIDs);				 
				
				
				BusinessUnitUniqueIDs = new StringValueNodeCollection();				
				

				AddChildNode(this.BusinessUnitUniqueIDs);				 
				
				
				StartIdx = new Int64ValueNode();				
				

				AddChildNode(this.StartIdx);				 
				
				
				EndIdx = new Int64ValueNode();				
				

				AddChildNode(this.EndIdx);				 
				
				
				OrderParam = new SearchDocumentsOrderParamValueNode();				
				

				AddChildNode(this.OrderParam);				 
				
				
				GetAuditFields = new BooleanValueNode();				
				

				AddChildNode(this.GetAuditFields);
			// The validator is assigned after all children exist; it is set last so that nothing
			// it might read during construction is still unassigned.
			Validator = new SearchDocumentsQueryParametersModelValidator();
										
				
		}
				#endregion
    } // End of the Generated class for Model SearchDocumentsQueryParametersModel
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;



	/// <summary>
	/// Base class for the validator of Model <see cref="SearchDocumentsQueryParametersModel"/>.
	/// </summary>
	[Serializable()]
    public abstract class SearchDocumentsQueryParametersModelValidatorGenerated : NodeValidator<SearchDocumentsQueryParametersModel>
	{
		/// <summary>
		/// Validates the specified node.
		/// </summary>
		/// <param name="node">The node.</param>
        override protected bool OnValidate(SearchDocumentsQueryParametersModel node)
		{
			// No rule is applied, so every instance passes validation regardless of paging range
			// or empty criteria; a derived validator must override OnValidate to add checks.
			bool valid = true;
        	return valid;
		}
	}  // End of the Generated class for Model SearchDocumentsQueryParametersModelValidator
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;



	/// <summary>
	/// Base class for the Value Node <see cref="SearchDocumentsQueryParametersModelValueNode" />
	/// </summary>
	[Serializable()]
	public abstract class SearchDocumentsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SearchDocumentsQueryParametersModel>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SearchDocumentsQueryParametersModelValueNodeGenerated"/> class.
		/// </summary>
		public SearchDocumentsQueryParametersModelValueNodeGenerated():base()
		{	
		
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SearchDocumentsQueryParametersModelValueNodeGenerated"/> class.
		/// </summary>
		/// <param name="value">The value of the Value Node</param>
		public SearchDocumentsQueryParametersModelValueNodeGenerated(SearchDocumentsQueryParametersModel value) : base(value)
		{
		}

		#endregion


	}  // End of the Generated class for Value Node SearchDocumentsQueryParametersModelValueNode
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;



	/// <summary>
	/// Class that represents the Node Collection <see cref="SearchDocumentsQueryParametersModelCollection"/>
	/// </summary>
	[Serializable]
    public abstract class SearchDocumentsQueryParametersModelCollectionGenerated : NodeBase<SearchDocumentsQueryParametersModel> 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SearchDocumentsQueryParametersModelCollectionGenerated"/> class.
		/// </summary>
		public SearchDocumentsQueryParametersModelCollectionGenerated():base()
		{	
						
		}
		#endregion
	}  // End of the Generated class for Collection SearchDocumentsQueryParametersModelCollection
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;




                
	/// <summary>
	/// Class that represents the value  holder essentially a copy of the node Collection <see cref="SearchDocumentsQueryParametersModelCollection"/>
	/// </summary>
	[Serializable]
    public abstract class SearchDocumentsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SearchDocumentsQueryParametersModelValueNode, SearchDocumentsQueryParametersModel>{
		#region Constructors
		#endregion
	}  // End of the Generated class for Collection SearchDocumentsQueryParametersModelValueNodeCollectionValueNode
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;


	/// <summary>
	/// Class that represents the {SearchDocumentsQueryParametersModel} Model
	/// </summary>
	[Serializable()]
	public class SearchDocumentsQueryParametersModel : SearchDocumentsQueryParametersModelGenerated
	{
	}

	/// <summary>
	/// Value Node implementation for <see cref="SearchDocumentsQueryParametersModel"/>
	/// </summary>
	[Serializable()]
	public class SearchDocumentsQueryParametersModelValueNode : SearchDocumentsQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless constructor keeps the value node creatable without a model, so the value
		/// may be unset until assigned.
		/// </summary>
		public SearchDocumentsQueryParametersModelValueNode()
		{
		}

		/// <summary>
		/// Wraps an existing model instance as the value of this node.
		/// </summary>
		public SearchDocumentsQueryParametersModelValueNode(SearchDocumentsQueryParametersModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// Node Collection  <see cref="SearchDocumentsQueryParametersModelCollection"/>
	/// </summary>
	[Serializable]
    public class SearchDocumentsQueryParametersModelCollection : SearchDocumentsQueryParametersModelCollectionGenerated 
	{
	}



	/// <summary>
	/// Value node collection less  <see cref="SearchDocumentsQueryParametersModelValueNodeCollectionValueNode"/> 
	/// </summary>
	[Serializable]
    public class SearchDocumentsQueryParametersModelValueNodeCollectionValueNode : SearchDocumentsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

	/// <summary>
	/// Validator for the Model <see cref="SearchDocumentsQueryParametersModel"/>.
	/// </summary>
	[Serializable()]
	public class SearchDocumentsQueryParametersModelValidator : SearchDocumentsQueryParametersModelValidatorGenerated
	{

	}

 } // End of the namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
