namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;





	/// <summary>
	/// Class that represents the {SelectCompanyDocsModel} Model
	/// </summary>
	[Serializable()]
	public abstract class SelectCompanyDocsModelGenerated : MVCInstanceModelBase
	{
		private System.Nullable<SelectCompanyDocsInitActionEnum> _initAction; 
		private Int64ValueNodeCollection _selectedDocs; 
		private DocumentModelValueNodeCollectionValueNode _companyDocuments; 
		/// <summary>
		/// StartIdx, EndIdx and PageNumber are independent nodes; nothing in this class keeps them
		/// consistent, so whoever pages through CompanyDocuments must update all three together.
		/// </summary>
		private Int32ValueNode _startIdx; 
		private Int32ValueNode _endIdx; 
		private Int32ValueNode _pageNumber; 
		private StringValueNodeCollection _docsIds; 
		private StringValueNode _processCodeBuyer; 
		private StringValueNode _processCodeSupplier; 
		/// <summary>
		/// DocClassificationEntries holds the full list and FilteredDocClassificationEntries a
		/// separate collection node; filtering has to refill the second one explicitly, since no
		/// link between them exists here.
		/// </summary>
		private DocClassificationEntryModelValueNodeCollectionValueNode _docClassificationEntries; 
		private DocClassificationEntryModelValueNodeCollectionValueNode _filteredDocClassificationEntries; 
		private StringValueNode _selectedDocClassificationDesc; 
		private StringValueNode _selectedDocClassificationUI; 
		private StringValueNode _searchInputText; 
		private StringValueNode _searchDocClassifDesc; 


		/// <summary>
		/// Kept nullable so that "never set" can be told apart from an explicit choice; the getter
		/// maps null to Default without storing it, so the field stays null until a value is
		/// assigned.
		/// </summary>
		private System.Nullable<SelectCompanyDocsPerspectiveEnum> _enumCurrentPerspective = null;

		/// <summary>
		/// Gets or sets the initial action; when unset it becomes <see cref="SelectCompanyDocsInitActionEnum.Index"/>.
		/// </summary>
		public SelectCompanyDocsInitActionEnum InitAction
		{
			// Unlike CurrentPerspective, this getter writes the Index default back into the field
			// on first read, so after any read the stored value is no longer null.
			get
			{
				// Null arrives here when the constructor was given null for initAction or nothing
				// was ever assigned.
				if(_initAction == null)
				{
					_initAction = SelectCompanyDocsInitActionEnum.Index;
				}

				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		/// <summary>
		/// Gets or sets the current perspective; when unset <see cref="SelectCompanyDocsPerspectiveEnum.Default"/> is returned.
		/// </summary>
		public SelectCompanyDocsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Reading never changes state: a null field keeps returning Default on every call.
				if(_enumCurrentPerspective == null)
				{
					return SelectCompanyDocsPerspectiveEnum.Default;
				}
				else
				{
					// A cast of the nullable value; it cannot be null at this point because the
					// branch above handled that case.
					return  (SelectCompanyDocsPerspectiveEnum)_enumCurrentPerspective;
				}
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}



        public virtual Int64ValueNodeCollection SelectedDocs 
		{ 
			get 
			{
				return this._selectedDocs;
			} 
			protected set 
			{
				this._selectedDocs = value;
			}
		}

        public virtual DocumentModelValueNodeCollectionValueNode CompanyDocuments 
		{ 
			get 
			{
				return this._companyDocuments;
			} 
			protected set 
			{
				this._companyDocuments = value;
			}
		}

        public virtual Int32ValueNode StartIdx 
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

        public virtual Int32ValueNode EndIdx 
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

        public virtual Int32ValueNode PageNumber 
		{ 
			get 
			{
				return this._pageNumber;
			} 
			protected set 
			{
				this._pageNumber = value;
			}
		}

        public virtual StringValueNodeCollection DocsIds 
		{ 
			get 
			{
				return this._docsIds;
			} 
			protected set 
			{
				this._docsIds = value;
			}
		}

        public virtual StringValueNode ProcessCodeBuyer 
		{ 
			get 
			{
				return this._processCodeBuyer;
			} 
			protected set 
			{
				this._processCodeBuyer = value;
			}
		}

        public virtual StringValueNode ProcessCodeSupplier 
		{ 
			get 
			{
				return this._processCodeSupplier;
			} 
			protected set 
			{
				this._processCodeSupplier = value;
			}
		}

        public virtual DocClassificationEntryModelValueNodeCollectionValueNode DocClassificationEntries 
		{ 
			get 
			{
				return this._docClassificationEntries;
			} 
			protected set 
			{
				this._docClassificationEntries = value;
			}
		}

        public virtual DocClassificationEntryModelValueNodeCollectionValueNode FilteredDocClassificationEntries 
		{ 
			get 
			{
				return this._filteredDocClassificationEntries;
			} 
			protected set 
			{
				this._filteredDocClassificationEntries = value;
			}
		}

        public virtual StringValueNode SelectedDocClassificationDesc 
		{ 
			get 
			{
				return this._selectedDocClassificationDesc;
			} 
			protected set 
			{
				this._selectedDocClassificationDesc = value;
			}
		}

        public virtual StringValueNode SelectedDocClassificationUI 
		{ 
			get 
			{
				return this._selectedDocClassificationUI;
			} 
			protected set 
			{
				this._selectedDocClassificationUI = value;
			}
		}

        public virtual StringValueNode SearchInputText 
		{ 
			get 
			{
				return this._searchInputText;
			} 
			protected set 
			{
				this._searchInputText = value;
			}
		}

        public virtual StringValueNode SearchDocClassifDesc 
		{ 
			get 
			{
				return this._searchDocClassifDesc;
			} 
			protected set 
			{
				this._searchDocClassifDesc = value;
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
      // InitAction and CurrentPerspective are plain fields, not child nodes, so changing them
      // never makes the model dirty; only the value nodes below take part.
      return base.IsDirty || 
						this._selectedDocs.IsDirty			 || 
						this._companyDocuments.IsDirty			 || 
						this._startIdx.IsDirty			 || 
						this._endIdx.IsDirty			 || 
						this._pageNumber.IsDirty			 || 
						this._docsIds.IsDirty			 || 
						this._processCodeBuyer.IsDirty			 || 
						this._processCodeSupplier.IsDirty			 || 
						this._docClassificationEntries.IsDirty			 || 
						this._filteredDocClassificationEntries.IsDirty			 || 
						this._selectedDocClassificationDesc.IsDirty			 || 
						this._selectedDocClassificationUI.IsDirty			 || 
						this._searchInputText.IsDirty			 || 
						this._searchDocClassifDesc.IsDirty	;
        }
     }


	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectCompanyDocsModel"/> class.
		/// </summary>
		public SelectCompanyDocsModelGenerated (System.Nullable<SelectCompanyDocsInitActionEnum> initAction, System.Nullable<SelectCompanyDocsPerspectiveEnum> initPerspective)
		{		
			// Both arguments may be null; the property getters then supply Index and Default
			// respectively.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective; 
			// The node identifier is set before any child is added, so children attached below
			// already find a named owner.
			this.NodeId = new NodeIdentifier(){Name=@"SelectCompanyDocsModel", Owner = this};
		
				// Each child node is created and registered right away; a node assigned without
				// AddChildNode would still count in IsDirty but would not be part of the child
				// list.
				SelectedDocs = new Int64ValueNodeCollection();				
				

				AddChildNode(this.SelectedDocs);				 
				
				
				CompanyDocuments = new DocumentModelValueNodeCollectionValueNode();				
				

				AddChildNode(this.CompanyDocuments);				 
				
				
				StartIdx = new Int32ValueNode();				
				

				AddChildNode(this.StartIdx);				 
				
				
				EndIdx = new Int32ValueNode();				
				

				AddChildNode(this.EndIdx);				 
				
				
				PageNumber = new Int32ValueNode();				
				

				AddChildNode(this.PageNumber);				 
				
				
				DocsIds = new StringValueNodeCollection();				
				

				AddChildNode(this.DocsIds);				 
				
				
				ProcessCodeBuyer = new StringValueNode();				
				

				AddChildNode(this.ProcessCodeBuyer);				 
				
				
				ProcessCodeSupplier = new StringValueNode();				
				

				AddChildNode(this.ProcessCodeSupplier);				 
				
				
				DocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();				
				

				AddChildNode(this.DocClassificationEntries);				 
				
				
				FilteredDocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();				
				

				AddChildNode(this.FilteredDocClassificationEntries);				 
				
				
				SelectedDocClassificationDesc = new StringValueNode();				
				

				AddChildNode(this.SelectedDocClassificationDesc);				 
				
				
				SelectedDocClassificationUI = new StringValueNode();				
				

				AddChildNode(this.SelectedDocClassificationUI);				 
				
				
				SearchInputText = new StringValueNode();				
				

				AddChildNode(this.SearchInputText);				 
				
				
				SearchDocClassifDesc = new StringValueNode();				
				

				AddChildNode(this.SearchDocClassifDesc);
			// Assigned after every child node exists, as the last step of construction.
			Validator = new SelectCompanyDocsModelValidator();
										
				
		}
				#endregion
    } // End of the Generated class for Model SelectCompanyDocsModel
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;



	/// <summary>
	/// Base class for the validator of Model <see cref="SelectCompanyDocsModel"/>.
	/// </summary>
	[Serializable()]
    public abstract class SelectCompanyDocsModelValidatorGenerated : NodeValidator<SelectCompanyDocsModel>
	{
		/// <summary>
		/// Validates the specified node.
		/// </summary>
		/// <param name="node">The node.</param>
        override protected bool OnValidate(SelectCompanyDocsModel node)
		{
			// This always returns true, so a paging range or page number of any value passes;
			// checks must be added in a derived validator's override.
			bool valid = true;
        	return valid;
		}
	}  // End of the Generated class for Model SelectCompanyDocsModelValidator
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;



	/// <summary>
	/// Base class for the Value Node <see cref="SelectCompanyDocsModelValueNode" />
	/// </summary>
	[Serializable()]
	public abstract class SelectCompanyDocsModelValueNodeGenerated : MVCModelValueNodeBase<SelectCompanyDocsModel>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectCompanyDocsModelValueNodeGenerated"/> class.
		/// </summary>
		public SelectCompanyDocsModelValueNodeGenerated():base()
		{	
		
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectCompanyDocsModelValueNodeGenerated"/> class.
		/// </summary>
		/// <param name="value">The value of the Value Node</param>
		public SelectCompanyDocsModelValueNodeGenerated(SelectCompanyDocsModel value) : base(value)
		{
		}

		#endregion


	}  // End of the Generated class for Value Node SelectCompanyDocsModelValueNode
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;



	/// <summary>
	/// Class that represents the Node Collection <see cref="SelectCompanyDocsModelCollection"/>
	/// </summary>
	[Serializable]
    public abstract class SelectCompanyDocsModelCollectionGenerated : NodeBase<SelectCompanyDocsModel> 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectCompanyDocsModelCollectionGenerated"/> class.
		/// </summary>
		public SelectCompanyDocsModelCollectionGenerated():base()
		{	
						
		}
		#endregion
	}  // End of the Generated class for Collection SelectCompanyDocsModelCollection
 } // End of the Generated namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
	using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;




                
	/// <summary>
	/// Class that represents the value  holder essentially a copy of the node Collection <see cref="SelectCompanyDocsModelCollection"/>
	/// </summary>
	[Serializable]
    public abstract class SelectCompanyDocsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectCompanyDocsModelValueNode, SelectCompanyDocsModel>{
		#region Constructors
		#endregion
	}  // End of the Generated class for Collection SelectCompanyDocsModelValueNodeCollectionValueNode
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
	/// Class that represents the {SelectCompanyDocsModel} Model
	/// </summary>
	[Serializable()]
	public class SelectCompanyDocsModel : SelectCompanyDocsModelGenerated
	{

		/// <summary>
		/// There is no parameterless constructor, so each creation site has to pass both initial
		/// values, even if only as null.
		/// </summary>
		public SelectCompanyDocsModel (System.Nullable<SelectCompanyDocsInitActionEnum> initAction, System.Nullable<SelectCompanyDocsPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
		

	}

	/// <summary>
	/// Value Node implementation for <see cref="SelectCompanyDocsModel"/>
	/// </summary>
	[Serializable()]
	public class SelectCompanyDocsModelValueNode : SelectCompanyDocsModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless form leaves the wrapped model unset until a value is assigned.
		/// </summary>
		public SelectCompanyDocsModelValueNode()
		{
		}

		/// <summary>
		/// Wraps an existing dialog model instance as this node's value.
		/// </summary>
		public SelectCompanyDocsModelValueNode(SelectCompanyDocsModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// Node Collection  <see cref="SelectCompanyDocsModelCollection"/>
	/// </summary>
	[Serializable]
    public class SelectCompanyDocsModelCollection : SelectCompanyDocsModelCollectionGenerated 
	{
	}



	/// <summary>
	/// Value node collection less  <see cref="SelectCompanyDocsModelValueNodeCollectionValueNode"/> 
	/// </summary>
	[Serializable]
    public class SelectCompanyDocsModelValueNodeCollectionValueNode : SelectCompanyDocsModelValueNodeCollectionValueNodeGenerated
    {
    }

	/// <summary>
	/// Validator for the Model <see cref="SelectCompanyDocsModel"/>.
	/// </summary>
	[Serializable()]
	public class SelectCompanyDocsModelValidator : SelectCompanyDocsModelValidatorGenerated
	{

	}

 } // End of the namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
