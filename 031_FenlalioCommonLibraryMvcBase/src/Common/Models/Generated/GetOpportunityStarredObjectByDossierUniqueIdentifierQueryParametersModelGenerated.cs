/*
 * Holds the three string inputs of the starred-object lookup: dossier unique identifier, company
 * code and user code, each as a string value node. The constructor creates each node, passes it to
 * AddChildNode and then sets the validator. The properties expose the nodes, with setters open
 * only to this class and its subclasses. IsDirty reports a change in the base or in any of the
 * three nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		#region Fields

		#region Private Fields

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;

		#endregion // Private Fields
		#endregion // Fields

		#region Properties

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierUniqueIdentifier
		{
			get { return _dossierUniqueIdentifier; }
			protected set { _dossierUniqueIdentifier = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
		{
			get { return _userCode; }
			protected set { _userCode = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// Short-circuit order is base, then DossierUniqueIdentifier, CompanyCode and
				// UserCode. Each node must be non-null once reached, which the constructor ensures
				// unless a subclass replaces one with null.
				return base.IsDirty || DossierUniqueIdentifier.IsDirty || CompanyCode.IsDirty || UserCode.IsDirty;
			}
		}

		#endregion // Properties

		#region Constructors

		public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelGenerated()
		{
			DossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(DossierUniqueIdentifier);
			CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(UserCode);
			// Set after all three nodes exist. This validator's OnValidate adds no check on the
			// three codes.
			Validator = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValidator();
		}

		#endregion // Constructors
	}
}
