/*
 * Keeps the state of a system requirements check as one tree node. The state is a fixed set of
 * child value nodes for more-info content, loading flags, OK and not-OK flags, and results. The
 * constructor creates each child and registers it with the tree. The model reports itself dirty
 * when its own base state is dirty or any of those children is. It also carries an init action
 * that gets a default lazily and a perspective that falls back to Default. Because the constructor
 * also names the node and attaches its validator, a model is ready for the tree as soon as it is
 * built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	

	
	[Serializable]
	public abstract class SystemRequirementsValidatorCommonModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null until something is stored; a null passed to the constructor lands here as well.
		/// </summary>
		private SystemRequirementsValidatorCommonInitActionEnum? _initAction;
		public SystemRequirementsValidatorCommonInitActionEnum InitAction
		{
			get
			{
				// On the first read with nothing stored, this writes Index into the field, so
				// every later read returns Index even though the setter was never called.
				if (!_initAction.HasValue)
				{
					_initAction = SystemRequirementsValidatorCommonInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				// Replaces whatever is stored, including an Index that an earlier read put in.
				_initAction = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				// Stops at the first dirty part: the result is true if the base or any child node
				// listed here is dirty. A child node added in the constructor but left out of this
				// chain would change without ever marking the model dirty. Every field read here
				// is assigned in the constructor.
				return base.IsDirty || _javascriptMoreInfo.IsDirty  || _oSMoreInfo.IsDirty  || _browserMoreInfo.IsDirty  || _cookiesMoreInfo.IsDirty  || _popupsMoreInfo.IsDirty  || _javaMoreInfo.IsDirty  || _pDFMoreInfo.IsDirty  || _oSLoading.IsDirty  || _browserLoading.IsDirty  || _cookiesLoading.IsDirty  || _popupsLoading.IsDirty  || _javaLoading.IsDirty  || _pDFLoading.IsDirty  || _cookiesIsOK.IsDirty  || _cookiesIsNotOK.IsDirty  || _popupsIsOK.IsDirty  || _popupsIsNotOK.IsDirty  || _pDFIsOK.IsDirty  || _pDFIsNotOK.IsDirty  || _javaIsNotOK.IsDirty  || _oSResult.IsDirty  || _browserResult.IsDirty  || _cookiesResult.IsDirty  || _popupsResult.IsDirty  || _javaResult.IsDirty  || _pDFResult.IsDirty;
			}
		}

		/// <summary>
		/// Null means no perspective was given; it stays null until the constructor or the setter
		/// stores a value.
		/// </summary>
		private SystemRequirementsValidatorCommonPerspectiveEnum? _enumCurrentPerspective = null;
		public SystemRequirementsValidatorCommonPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Returns Default without storing it, unlike InitAction, so the field still shows
				// whether a perspective was ever chosen.
				if(!_enumCurrentPerspective.HasValue)
				{
					return SystemRequirementsValidatorCommonPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// The node properties below are virtual with protected setters. Only this class and its
		/// subclasses can swap a node, while other code works on the values inside the existing
		/// node.
		/// </summary>
		private MoreInfoModelValueNode _javascriptMoreInfo;
		public virtual MoreInfoModelValueNode JavascriptMoreInfo
		{
			get
			{
				return _javascriptMoreInfo;
			}
			protected set
			{
				_javascriptMoreInfo = value;
			}
		}
		private MoreInfoModelValueNode _oSMoreInfo;
		public virtual MoreInfoModelValueNode OSMoreInfo
		{
			get
			{
				return _oSMoreInfo;
			}
			protected set
			{
				_oSMoreInfo = value;
			}
		}
		private MoreInfoModelValueNode _browserMoreInfo;
		public virtual MoreInfoModelValueNode BrowserMoreInfo
		{
			get
			{
				return _browserMoreInfo;
			}
			protected set
			{
				_browserMoreInfo = value;
			}
		}
		private MoreInfoModelValueNode _cookiesMoreInfo;
		public virtual MoreInfoModelValueNode CookiesMoreInfo
		{
			get
			{
				return _cookiesMoreInfo;
			}
			protected set
			{
				_cookiesMoreInfo = value;
			}
		}
		private MoreInfoModelValueNode _popupsMoreInfo;
		public virtual MoreInfoModelValueNode PopupsMoreInfo
		{
			get
			{
				return _popupsMoreInfo;
			}
			protected set
			{
				_popupsMoreInfo = value;
			}
		}
		private MoreInfoModelValueNode _javaMoreInfo;
		public virtual MoreInfoModelValueNode JavaMoreInfo
		{
			get
			{
				return _javaMoreInfo;
			}
			protected set
			{
				_javaMoreInfo = value;
			}
		}
		private MoreInfoModelValueNode _pDFMoreInfo;
		public virtual MoreInfoModelValueNode PDFMoreInfo
		{
			get
			{
				return _pDFMoreInfo;
			}
			protected set
			{
				_pDFMoreInfo = value;
			}
		}
		/// <summary>
		/// One Boolean node per check. Each is a child of the model, and its IsDirty feeds the
		/// model's IsDirty.
		/// </summary>
		private BooleanValueNode _oSLoading;
		public virtual BooleanValueNode OSLoading
		{
			get
			{
				return _oSLoading;
			}
			protected set
			{
				_oSLoading = value;
			}
		}
		private BooleanValueNode _browserLoading;
		public virtual BooleanValueNode BrowserLoading
		{
			get
			{
				return _browserLoading;
			}
			protected set
			{
				_browserLoading = value;
			}
		}
		private BooleanValueNode _cookiesLoading;
		public virtual BooleanValueNode CookiesLoading
		{
			get
			{
				return _cookiesLoading;
			}
			protected set
			{
				_cookiesLoading = value;
			}
		}
		private BooleanValueNode _popupsLoading;
		public virtual BooleanValueNode PopupsLoading
		{
			get
			{
				return _popupsLoading;
			}
			protected set
			{
				_popupsLoading = value;
			}
		}
		private BooleanValueNode _javaLoading;
		public virtual BooleanValueNode JavaLoading
		{
			get
			{
				return _javaLoading;
			}
			protected set
			{
				_javaLoading = value;
			}
		}
		private BooleanValueNode _pDFLoading;
		public virtual BooleanValueNode PDFLoading
		{
			get
			{
				return _pDFLoading;
			}
			protected set
			{
				_pDFLoading = value;
			}
		}
		/// <summary>
		/// Cookies, popups and PDF each get two separate nodes, one OK and one not-OK, rather than
		/// a single value that is negated. Both nodes of a pair count toward IsDirty on their own.
		/// </summary>
		private BooleanValueNode _cookiesIsOK;
		public virtual BooleanValueNode CookiesIsOK
		{
			get
			{
				return _cookiesIsOK;
			}
			protected set
			{
				_cookiesIsOK = value;
			}
		}
		private BooleanValueNode _cookiesIsNotOK;
		public virtual BooleanValueNode CookiesIsNotOK
		{
			get
			{
				return _cookiesIsNotOK;
			}
			protected set
			{
				_cookiesIsNotOK = value;
			}
		}
		private BooleanValueNode _popupsIsOK;
		public virtual BooleanValueNode PopupsIsOK
		{
			get
			{
				return _popupsIsOK;
			}
			protected set
			{
				_popupsIsOK = value;
			}
		}
		private BooleanValueNode _popupsIsNotOK;
		public virtual BooleanValueNode PopupsIsNotOK
		{
			get
			{
				return _popupsIsNotOK;
			}
			protected set
			{
				_popupsIsNotOK = value;
			}
		}
		private BooleanValueNode _pDFIsOK;
		public virtual BooleanValueNode PDFIsOK
		{
			get
			{
				return _pDFIsOK;
			}
			protected set
			{
				_pDFIsOK = value;
			}
		}
		private BooleanValueNode _pDFIsNotOK;
		public virtual BooleanValueNode PDFIsNotOK
		{
			get
			{
				return _pDFIsNotOK;
			}
			protected set
			{
				_pDFIsNotOK = value;
			}
		}
		private BooleanValueNode _javaIsNotOK;
		public virtual BooleanValueNode JavaIsNotOK
		{
			get
			{
				return _javaIsNotOK;
			}
			protected set
			{
				_javaIsNotOK = value;
			}
		}
		/// <summary>
		/// The result nodes mix types: the OS, browser and Java results are string nodes, and the
		/// cookies, popups and PDF results are Boolean nodes.
		/// </summary>
		private StringValueNode _oSResult;
		public virtual StringValueNode OSResult
		{
			get
			{
				return _oSResult;
			}
			protected set
			{
				_oSResult = value;
			}
		}
		private StringValueNode _browserResult;
		public virtual StringValueNode BrowserResult
		{
			get
			{
				return _browserResult;
			}
			protected set
			{
				_browserResult = value;
			}
		}
		private BooleanValueNode _cookiesResult;
		public virtual BooleanValueNode CookiesResult
		{
			get
			{
				return _cookiesResult;
			}
			protected set
			{
				_cookiesResult = value;
			}
		}
		private BooleanValueNode _popupsResult;
		public virtual BooleanValueNode PopupsResult
		{
			get
			{
				return _popupsResult;
			}
			protected set
			{
				_popupsResult = value;
			}
		}
		private StringValueNode _javaResult;
		public virtual StringValueNode JavaResult
		{
			get
			{
				return _javaResult;
			}
			protected set
			{
				_javaResult = value;
			}
		}
		private BooleanValueNode _pDFResult;
		public virtual BooleanValueNode PDFResult
		{
			get
			{
				return _pDFResult;
			}
			protected set
			{
				_pDFResult = value;
			}
		}
		/// <summary>
		/// Either argument may be null. A null init action becomes Index on the first read of
		/// InitAction, and a null perspective reads as Default.
		/// </summary>
		public SystemRequirementsValidatorCommonModelGenerated(SystemRequirementsValidatorCommonInitActionEnum? initAction, SystemRequirementsValidatorCommonPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The identifier gets this model as its owner and a fixed name. It is set before any
			// child is added.
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "SystemRequirementsValidatorCommonModel";
			nodeId.Owner = this;
			NodeId = nodeId;

			// Each child is first assigned through its property and then passed to AddChildNode,
			// so the property and the tree hold the same instance. Children are registered in the
			// order of these lines.
			JavascriptMoreInfo = new MoreInfoModelValueNode();
			this.AddChildNode(JavascriptMoreInfo);

			OSMoreInfo = new MoreInfoModelValueNode();
			this.AddChildNode(OSMoreInfo);

			BrowserMoreInfo = new MoreInfoModelValueNode();
			this.AddChildNode(BrowserMoreInfo);

			CookiesMoreInfo = new MoreInfoModelValueNode();
			this.AddChildNode(CookiesMoreInfo);

			PopupsMoreInfo = new MoreInfoModelValueNode();
			this.AddChildNode(PopupsMoreInfo);

			JavaMoreInfo = new MoreInfoModelValueNode();
			this.AddChildNode(JavaMoreInfo);

			PDFMoreInfo = new MoreInfoModelValueNode();
			this.AddChildNode(PDFMoreInfo);

			OSLoading = new BooleanValueNode();
			this.AddChildNode(OSLoading);

			BrowserLoading = new BooleanValueNode();
			this.AddChildNode(BrowserLoading);

			CookiesLoading = new BooleanValueNode();
			this.AddChildNode(CookiesLoading);

			PopupsLoading = new BooleanValueNode();
			this.AddChildNode(PopupsLoading);

			JavaLoading = new BooleanValueNode();
			this.AddChildNode(JavaLoading);

			PDFLoading = new BooleanValueNode();
			this.AddChildNode(PDFLoading);

			CookiesIsOK = new BooleanValueNode();
			this.AddChildNode(CookiesIsOK);

			CookiesIsNotOK = new BooleanValueNode();
			this.AddChildNode(CookiesIsNotOK);

			PopupsIsOK = new BooleanValueNode();
			this.AddChildNode(PopupsIsOK);

			PopupsIsNotOK = new BooleanValueNode();
			this.AddChildNode(PopupsIsNotOK);

			PDFIsOK = new BooleanValueNode();
			this.AddChildNode(PDFIsOK);

			PDFIsNotOK = new BooleanValueNode();
			this.AddChildNode(PDFIsNotOK);

			JavaIsNotOK = new BooleanValueNode();
			this.AddChildNode(JavaIsNotOK);

			OSResult = new StringValueNode();
			this.AddChildNode(OSResult);

			BrowserResult = new StringValueNode();
			this.AddChildNode(BrowserResult);

			// Created as a Boolean node, unlike the string nodes for the OS and browser results
			// just above and the Java result below.
			CookiesResult = new BooleanValueNode();
			this.AddChildNode(CookiesResult);

			PopupsResult = new BooleanValueNode();
			this.AddChildNode(PopupsResult);

			JavaResult = new StringValueNode();
			this.AddChildNode(JavaResult);

			PDFResult = new BooleanValueNode();
			this.AddChildNode(PDFResult);

			// Attached after all children exist. Its OnValidate returns true for every model.
			Validator = new SystemRequirementsValidatorCommonModelValidator();
		}
	}
}
