/*
 * Defines the tree-shaped model behind the retrieve-file view. The constructor stores the optional
 * init action and perspective. It creates one value node per field (key, file name, location
 * flags, owner lists, access flag and identifiers), registers each as a child of this node, and
 * attaches the validator. The controller reads these nodes to choose an archive lookup. IsDirty
 * reports a change if the base or any of those nodes has one.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.MvcBase.Archive.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Archive.Models.Generated
{
	/// <summary>
	///  The default Model class for the RetrieveFile root.
	/// </summary>
	[Serializable()]
	public abstract class RetrieveFileModelGenerated: MVCInstanceModelBase
	{
		/// <summary>
		/// Null means not yet chosen; the getter replaces it with Index on first read and keeps it.
		/// </summary>
		private RetrieveFileInitActionEnum? _initAction;
		/// <summary>
		///   Gets/sets the initialization parameter.
		///   Used to determine what to do initially to the whole view, if anything.
		/// </summary>
		public RetrieveFileInitActionEnum InitAction
		{
			get
			{
				if (_initAction == null)
				{
					_initAction = RetrieveFileInitActionEnum.Index;
				}

				return _initAction.Value;
			}
			set { _initAction = value;}
		}

		private RetrieveFilePerspectiveEnum? _enumCurrentPerspective = default(RetrieveFilePerspectiveEnum?);
		
		/// <summary>
		///   Gets/sets the current perspective of the model, UI and main web method.
		/// </summary>
		public RetrieveFilePerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a missing perspective is not stored: every read returns
				// Default until a value is set.
				if (!_enumCurrentPerspective.HasValue)
				{
					return RetrieveFilePerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}

			set
			{
				_enumCurrentPerspective = value;
			}
		}


		/// <summary>
		/// Each node is created once in the constructor; setters are protected, and a node assigned
		/// through them later is not registered as a child.
		/// </summary>
		private StringValueNode _key;
		/// <summary>
		///   The Key node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual StringValueNode Key
		{
			get { return _key; }
			protected set { _key = value; }
		}
		private StringValueNode _filename;
		/// <summary>
		///   The Filename node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual StringValueNode Filename
		{
			get { return _filename; }
			protected set { _filename = value; }
		}
		private BooleanValueNode _isTempFile;
		/// <summary>
		///   The IsTempFile node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual BooleanValueNode IsTempFile
		{
			get { return _isTempFile; }
			protected set { _isTempFile = value; }
		}
		private BooleanValueNode _isPublicFile;
		/// <summary>
		///   The IsPublicFile node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual BooleanValueNode IsPublicFile
		{
			get { return _isPublicFile; }
			protected set { _isPublicFile = value; }
		}
		private BooleanValueNode _isAsyncFile;
		/// <summary>
		///   The IsAsyncFile node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual BooleanValueNode IsAsyncFile
		{
			get { return _isAsyncFile; }
			protected set { _isAsyncFile = value; }
		}
		private BooleanValueNode _isPaidFile;
		/// <summary>
		///   The IsPaidFile node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual BooleanValueNode IsPaidFile
		{
			get { return _isPaidFile; }
			protected set { _isPaidFile = value; }
		}
		/// <summary>
		/// Owner codes and types are collections; the controller copies them into string arrays and
		/// passes them with the key to the regular archive lookup.
		/// </summary>
		private StringValueNodeCollection _ownerCodes;
		/// <summary>
		///   The OwnerCodes node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual StringValueNodeCollection OwnerCodes
		{
			get { return _ownerCodes; }
			protected set { _ownerCodes = value; }
		}
		private StringValueNodeCollection _ownerTypes;
		/// <summary>
		///   The OwnerTypes node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual StringValueNodeCollection OwnerTypes
		{
			get { return _ownerTypes; }
			protected set { _ownerTypes = value; }
		}
		/// <summary>
		/// HasAccess gates the controller: when it is false no archive call is made.
		/// </summary>
		private BooleanValueNode _hasAccess;
		/// <summary>
		///   The HasAccess node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual BooleanValueNode HasAccess
		{
			get { return _hasAccess; }
			protected set { _hasAccess = value; }
		}
		/// <summary>
		/// This is the identifier the controller passes to the temp and async lookups.
		/// </summary>
		private StringValueNode _docUniqueIdentifier;
		/// <summary>
		///   The DocUniqueIdentifier node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual StringValueNode DocUniqueIdentifier
		{
			get { return _docUniqueIdentifier; }
			protected set { _docUniqueIdentifier = value; }
		}
		private StringValueNode _documentUniqueIdentifier;
		/// <summary>
		///   The DocumentUniqueIdentifier node for managing Model access (Value by TreeModel, ViewState, etc.).
		/// </summary>
		public virtual StringValueNode DocumentUniqueIdentifier
		{
			get { return _documentUniqueIdentifier; }
			protected set { _documentUniqueIdentifier = value; }
		}

        /// <summary>
        /// Null arguments stay null so the property getters apply their defaults, Index and
        /// Default.
        /// </summary>
        public RetrieveFileModelGenerated(RetrieveFileInitActionEnum? initAction, RetrieveFilePerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // NodeId names this node RetrieveFileModel and points its owner back to this instance.
            NodeId = new NodeIdentifier { Name = "RetrieveFileModel", Owner = this };
            
            // Each node is registered as a child right after it is created, in this fixed order.
            Key = new StringValueNode();
                            AddChildNode( Key );
            Filename = new StringValueNode();
                            AddChildNode( Filename );
            IsTempFile = new BooleanValueNode();
                            AddChildNode( IsTempFile );
            IsPublicFile = new BooleanValueNode();
                            AddChildNode( IsPublicFile );
            IsAsyncFile = new BooleanValueNode();
                            AddChildNode( IsAsyncFile );
            IsPaidFile = new BooleanValueNode();
                            AddChildNode( IsPaidFile );
            OwnerCodes = new StringValueNodeCollection();
                            AddChildNode( OwnerCodes );
            OwnerTypes = new StringValueNodeCollection();
                            AddChildNode( OwnerTypes );
            HasAccess = new BooleanValueNode();
                            AddChildNode( HasAccess );
            DocUniqueIdentifier = new StringValueNode();
                            AddChildNode( DocUniqueIdentifier );
            DocumentUniqueIdentifier = new StringValueNode();
                            AddChildNode( DocumentUniqueIdentifier );
            // The validator is set last, after every node it could inspect exists.
            Validator = new RetrieveFileModelValidator();
        }
        /// <summary>
        /// Reads the backing fields directly. A subclass that overrides a node property still has
        /// the constructor's node checked here. A field set to null through a protected setter
        /// makes this getter throw.
        /// </summary>
        public override  bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| _key.IsDirty
					|| _filename.IsDirty
					|| _isTempFile.IsDirty
					|| _isPublicFile.IsDirty
					|| _isAsyncFile.IsDirty
					|| _isPaidFile.IsDirty
					|| _ownerCodes.IsDirty
					|| _ownerTypes.IsDirty
					|| _hasAccess.IsDirty
					|| _docUniqueIdentifier.IsDirty
					|| _documentUniqueIdentifier.IsDirty;
			}
		}

	}
}
