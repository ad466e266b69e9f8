/*
 * The certificate error page model, carrying an initial action, a current perspective and one
 * child string node for the return page. The constructor stores the optional action and
 * perspective and names the node. It then creates the return page node, registers it as a child,
 * and attaches the validator. When no action is set, reading it yields Index; when no perspective
 * is set, reading it yields Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable()]
public abstract class CertificateErrorPageModelGenerated : MVCInstanceModelBase
{ 
	#region structure
	#region initialization

	private CertificateErrorPageInitActionEnum? _initAction;
	
	public CertificateErrorPageInitActionEnum InitAction
	{
		get
		{
			if (!_initAction.HasValue)
			{
				// The default is written into the field, so later reads return Index without
				// checking again.
				_initAction = CertificateErrorPageInitActionEnum.Index;
			} return _initAction.Value;
		}
		set { _initAction = value; }
	}
	
	private CertificateErrorPagePerspectiveEnum? _enumCurrentPerspective = null;
	public CertificateErrorPagePerspectiveEnum CurrentPerspective
	{
		get
		{
			// Unlike InitAction, this leaves the field null, so the default is recomputed on each
			// read.
			return (_enumCurrentPerspective == null) ? CertificateErrorPagePerspectiveEnum.Default : _enumCurrentPerspective.Value;
		}
		set
		{
			_enumCurrentPerspective = value;
		}
	}

	
	/// <summary>
	/// Constructs a new instance of the CertificateErrorPageModel class.
	/// </summary>
	public CertificateErrorPageModelGenerated(CertificateErrorPageInitActionEnum? initAction, CertificateErrorPagePerspectiveEnum? initPerspective)
	: base()
	{
		_initAction = initAction;
		_enumCurrentPerspective = initPerspective;
		   NodeId = new NodeIdentifier() { Name = @"CertificateErrorPageModel", Owner = this };
		   
		   	   	   ReturnPage = new StringValueNode();
		   this.AddChildNode(ReturnPage);
		   	   	   	   Validator = new CertificateErrorPageModelValidator();
	}

	#endregion
	#endregion

	private StringValueNode _returnPage;

	/// <summary> gets or sets the instance for the "return page" property
	/// </summary>
	public virtual StringValueNode ReturnPage
	{
		get { return _returnPage;  }
		protected set {  _returnPage = value;  }
	}



	/// <summary>
	/// returns true if the current CertificateErrorPageModel or any non-null child node returns true
	/// </summary>
	public override bool IsDirty
	{
		get
		{
			// The constructor always assigns the return page node, so this read has no null check.
			return base.IsDirty || ReturnPage.IsDirty;
		}
	}
}
}
