using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary>
	///  Is an representation of an instance of model ConcurrentUpdateErrorPage
	/// </summary>
	[Serializable]
	public abstract class ConcurrentUpdateErrorPageModelGenerated : MVCInstanceModelBase
	{
		#region Private fields declaration

		private ConcurrentUpdateErrorPageInitActionEnum? _initAction;
		private StringValueNode _returnPage;
		private StringValueNode _lastUpdateUserCode;
		private StringValueNode _lastUpdateUserName;
		private StringValueNode _tableName;
		private Int64ValueNode _registerId;
		private StringValueNode _lastUpdateDateString;
		private StringValueNode _lastUpdateDate;

		#endregion

		#region Public properties to allow access to the underlying NodeController

		/// <summary> Represents the initiation actions of the page ConcurrentUpdateErrorPage</summary>
		public ConcurrentUpdateErrorPageInitActionEnum InitAction
		{
			get
			{
				// A null InitAction, from the constructor or never set, is replaced by Index on
				// first read and stored, so later reads keep returning Index.
				if(!_initAction.HasValue)
				{
					_initAction = ConcurrentUpdateErrorPageInitActionEnum.Index;
				}

				return _initAction.Value;
			}

			set
			{
				_initAction = value;
			}
		}

		/// <summary> Represents the perspectives of the page ConcurrentUpdateErrorPage</summary>
		public ConcurrentUpdateErrorPagePerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a missing perspective is not stored; Default is returned each
				// time until a value is set.
				if(!_enumCurrentPerspective.HasValue)
				{
					return ConcurrentUpdateErrorPagePerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}

			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary> Gets the node that wraps the ReturnPage property</summary>
		public virtual StringValueNode ReturnPage
		{
			get
			{
				return _returnPage;
			}
			protected set
			{
				_returnPage = value;
			}
		}

		/// <summary> Gets the node that wraps the LastUpdateUserCode property</summary>
		public virtual StringValueNode LastUpdateUserCode
		{
			get
			{
				return _lastUpdateUserCode;
			}
			protected set
			{
				_lastUpdateUserCode = value;
			}
		}

		/// <summary> Gets the node that wraps the LastUpdateUserName property</summary>
		public virtual StringValueNode LastUpdateUserName
		{
			get
			{
				return _lastUpdateUserName;
			}
			protected set
			{
				_lastUpdateUserName = value;
			}
		}

		/// <summary> Gets the node that wraps the TableName property</summary>
		public virtual StringValueNode TableName
		{
			get
			{
				return _tableName;
			}
			protected set
			{
				_tableName = value;
			}
		}

		/// <summary> Gets the node that wraps the RegisterId property</summary>
		public virtual Int64ValueNode RegisterId
		{
			get
			{
				return _registerId;
			}
			protected set
			{
				_registerId = value;
			}
		}

		/// <summary> Gets the node that wraps the LastUpdateDateString property</summary>
		public virtual StringValueNode LastUpdateDateString
		{
			get
			{
				return _lastUpdateDateString;
			}
			protected set
			{
				_lastUpdateDateString = value;
			}
		}

		/// <summary> Gets the node that wraps the LastUpdateDate property</summary>
		public virtual StringValueNode LastUpdateDate
		{
			get
			{
				return _lastUpdateDate;
			}
			protected set
			{
				_lastUpdateDate = value;
			}
		}

		#endregion

		public override bool IsDirty
        {
        	// InitAction and CurrentPerspective are plain fields and not child nodes, so changing
        	// them never makes the page dirty.
        	get { return base.IsDirty || _returnPage.IsDirty || _lastUpdateUserCode.IsDirty || _lastUpdateUserName.IsDirty || _tableName.IsDirty || _registerId.IsDirty || _lastUpdateDateString.IsDirty || _lastUpdateDate.IsDirty; }
		}

		#region Private fields

		private ConcurrentUpdateErrorPagePerspectiveEnum? _enumCurrentPerspective = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Auto generated instantiation method.
		/// As an Instance model this Model must be initialized with it's InitAction and perspective.
		/// </summary>
		public ConcurrentUpdateErrorPageModelGenerated(ConcurrentUpdateErrorPageInitActionEnum? initAction, ConcurrentUpdateErrorPagePerspectiveEnum? initPerspective)
		{
			// Either argument may be null; the getters above supply Index and Default in that
			// case.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The page is identified by a fixed name, so every instance of this model gets the
			// same node name.
			NodeIdentifier nodeIdentifier = new NodeIdentifier();
			nodeIdentifier.Name = "ConcurrentUpdateErrorPageModel";
			nodeIdentifier.Owner = this;
			NodeId = nodeIdentifier;

			ReturnPage = new StringValueNode();
			AddChildNode(ReturnPage);
			LastUpdateUserCode = new StringValueNode();
			AddChildNode(LastUpdateUserCode);
			LastUpdateUserName = new StringValueNode();
			AddChildNode(LastUpdateUserName);
			TableName = new StringValueNode();
			AddChildNode(TableName);
			RegisterId = new Int64ValueNode();
			AddChildNode(RegisterId);
			LastUpdateDateString = new StringValueNode();
			AddChildNode(LastUpdateDateString);
			// LastUpdateDate is a string node here, beside LastUpdateDateString, unlike the
			// DateTime node in CompanyCounterModel.
			LastUpdateDate = new StringValueNode();
			AddChildNode(LastUpdateDate);
			Validator = new ConcurrentUpdateErrorPageModelValidator();
		}

		#endregion
	}
}
