/*
 * Builds the parameter model for language searches on MVCManSearchQueryParametersModelBase. The
 * constructor attaches six child value nodes and then installs a
 * LanguageIndexedSearchQueryParametersModelValidator. Name and Code are strings, State is a
 * BaseStateValueNode, StartIdx and EndIdx are 64-bit integers, and OrderParam is an enum node. The
 * children are exposed through virtual properties with protected setters. IsDirty reports whether
 * the base or any child has changed.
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
	public abstract class LanguageIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageIndexedSearchQueryParametersModelGenerated"/> class.
		/// </summary>
		public LanguageIndexedSearchQueryParametersModelGenerated()
		{
			// Each child is attached through its virtual getter right after creation, so a
			// subclass that overrides one of these properties controls which node AddChildNode
			// receives.
			Name = new StringValueNode();
			this.AddChildNode(Name);
			
			Code = new StringValueNode();
			this.AddChildNode(Code);
			
			State = new BaseStateValueNode();
			this.AddChildNode(State);
			
			// Neither this model nor its validator's OnValidate relates StartIdx to EndIdx; each
			// is an independent Int64ValueNode.
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			
			// OrderParam holds a LanguageIndexedSearchOrderParamDataContract value and can be
			// compared with a member name through its string operators.
			OrderParam = new LanguageIndexedSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			
			Validator = new LanguageIndexedSearchQueryParametersModelValidator();
		}
		#endregion Constructor
		#region ChildNodes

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

		private Int64ValueNode _startIdx;
		/// <summary>
		/// Gets the StartIdx node.
		/// </summary>
		/// <value>The StartIdx.</value>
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

		private Int64ValueNode _endIdx;
		/// <summary>
		/// Gets the EndIdx node.
		/// </summary>
		/// <value>The EndIdx.</value>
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

		private LanguageIndexedSearchOrderParamValueNode _orderParam;
		/// <summary>
		/// Gets the OrderParam node.
		/// </summary>
		/// <value>The OrderParam.</value>
		public virtual LanguageIndexedSearchOrderParamValueNode OrderParam 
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

		#endregion ChildNodes



		#region Properties
		public override bool IsDirty { 
			// Checks the base flag first, then the children in declaration order, and stops at the
			// first dirty one; the closing false adds nothing. Every child must be non-null
			// because each may be read.
			get { return 
					base.IsDirty ||
					Name.IsDirty ||
					Code.IsDirty ||
					State.IsDirty ||
					StartIdx.IsDirty ||
					EndIdx.IsDirty ||
					OrderParam.IsDirty ||
					false; } }
		#endregion Properties

		#region Methods

		#endregion Methods
	}
}
