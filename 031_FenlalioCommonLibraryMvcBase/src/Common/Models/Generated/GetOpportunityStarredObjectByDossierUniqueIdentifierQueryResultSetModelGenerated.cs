/*
 * Holds the single boolean result of the starred-object lookup as a value node. The node is
 * registered through AddChildNode in the constructor before the validator is set, and IsDirty adds
 * its flag to the base flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		#region Fields

		#region Private Fields

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isStarred;

		#endregion // Private Fields
		#endregion // Fields

		#region Properties

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsStarred
		{
			get { return _isStarred; }
			protected set { _isStarred = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// The base flag is checked first; IsStarred is read only when the base reports
				// clean.
				return base.IsDirty || IsStarred.IsDirty;
			}
		}

		#endregion // Properties

		#region Constructors

		public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelGenerated()
		{
			IsStarred = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsStarred);
			Validator = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidator();
		}

		#endregion // Constructors
	}
}
