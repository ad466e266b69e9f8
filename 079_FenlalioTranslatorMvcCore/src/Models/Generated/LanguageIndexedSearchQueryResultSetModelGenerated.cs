/*
 * Builds the model for a language search result on MVCModelBase. The constructor attaches six
 * child value nodes and installs a LanguageIndexedSearchQueryResultSetModelValidator. Id is a
 * 64-bit integer, Name, Code, FlagImageHash and FlagImageURI are strings, and State is a
 * BaseStateValueNode. Unlike the display and edit models it has no init action or perspective.
 * IsDirty folds the base flag together with all six children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class LanguageIndexedSearchQueryResultSetModelGenerated : MVCModelBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageIndexedSearchQueryResultSetModelGenerated"/> class.
		/// </summary>
		public LanguageIndexedSearchQueryResultSetModelGenerated()
		{
			// Children are attached through their virtual getters just after creation, so an
			// override of one of these properties decides which node AddChildNode receives.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			
			Name = new StringValueNode();
			this.AddChildNode(Name);
			
			Code = new StringValueNode();
			this.AddChildNode(Code);
			
			// The two flag image values live in separate StringValueNode children, so each carries
			// its own dirty flag and IsDirty counts either change.
			FlagImageHash = new StringValueNode();
			this.AddChildNode(FlagImageHash);
			
			FlagImageURI = new StringValueNode();
			this.AddChildNode(FlagImageURI);
			
			State = new BaseStateValueNode();
			this.AddChildNode(State);
			
			Validator = new LanguageIndexedSearchQueryResultSetModelValidator();
		}
		#endregion Constructor
		#region ChildNodes

		private Int64ValueNode _id;
		/// <summary>
		/// Gets the Id node.
		/// </summary>
		/// <value>The Id.</value>
		public virtual Int64ValueNode Id 
		{
			get
			{
				return _id;
			}
			protected set
			{
				_id = value;
			}
		}

		private StringValueNode _name;
		/// <summary>
		/// Gets the Name node.
		/// </summary>
		/// <value>The Name.</value>
		public virtual StringValueNode Name 
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}

		private StringValueNode _code;
		/// <summary>
		/// Gets the Code node.
		/// </summary>
		/// <value>The Code.</value>
		public virtual StringValueNode Code 
		{
			get
			{
				return _code;
			}
			protected set
			{
				_code = value;
			}
		}

		private StringValueNode _flagImageHash;
		/// <summary>
		/// Gets the FlagImageHash node.
		/// </summary>
		/// <value>The FlagImageHash.</value>
		public virtual StringValueNode FlagImageHash 
		{
			get
			{
				return _flagImageHash;
			}
			protected set
			{
				_flagImageHash = value;
			}
		}

		private StringValueNode _flagImageURI;
		/// <summary>
		/// Gets the FlagImageURI node.
		/// </summary>
		/// <value>The FlagImageURI.</value>
		public virtual StringValueNode FlagImageURI 
		{
			get
			{
				return _flagImageURI;
			}
			protected set
			{
				_flagImageURI = value;
			}
		}

		private BaseStateValueNode _state;
		/// <summary>
		/// Gets the State node.
		/// </summary>
		/// <value>The State.</value>
		public virtual BaseStateValueNode State 
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}

		#endregion ChildNodes



		#region Properties
		public override bool IsDirty { 
			// Evaluates left to right and stops at the first dirty part; the trailing false is
			// only the neutral end of the chain. All six children must be non-null because each
			// may be read.
			get { return 
					base.IsDirty ||
					Id.IsDirty ||
					Name.IsDirty ||
					Code.IsDirty ||
					FlagImageHash.IsDirty ||
					FlagImageURI.IsDirty ||
					State.IsDirty ||
					false; } }
		#endregion Properties

		#region Methods

		#endregion Methods
	}
}
