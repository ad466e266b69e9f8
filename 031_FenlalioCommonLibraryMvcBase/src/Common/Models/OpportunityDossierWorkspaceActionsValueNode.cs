using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	
	[Serializable]
	public class OpportunityDossierWorkspaceActionsValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract>
	{
#region Constructors
		public OpportunityDossierWorkspaceActionsValueNode() : base() { }
		public OpportunityDossierWorkspaceActionsValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract value) : base(value) { }
#endregion

#region == and != operator overrides

		/// <summary>
		/// Overriden operator == 
		/// </summary>
		/// <param name="v1">Value node</param>
		/// <param name="v2">Value to compare to</param>
		/// <returns>If values are equal or not.</returns>
		public static bool operator ==(OpportunityDossierWorkspaceActionsValueNode v1, string v2)
		{
			// The cast to object keeps the null check from calling this operator again. A missing
			// value equals only blank text.
			if((object)v1 != null && v1.Value != null)
			{
				if(string.IsNullOrWhiteSpace(v2))
				{
					return false;
				}
				// Text must name a member of the actions enum exactly, or Enum.Parse throws.
				return v1.Value.Value.Equals((OpportunityDossierWorkspaceActionsDataContract)Enum.Parse(typeof(OpportunityDossierWorkspaceActionsDataContract), v2));
			}
			return string.IsNullOrWhiteSpace(v2);
		}
		/// <summary>
		/// Overriden operator != 
		/// </summary>
		/// <param name="v1">Value node</param>
		/// <param name="v2">Value to compare to</param>
		/// <returns>If values are equal or not.</returns>
		public static bool operator !=(OpportunityDossierWorkspaceActionsValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value != null)
			{
				if(string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return !(v1.Value.Value.Equals((OpportunityDossierWorkspaceActionsDataContract)Enum.Parse(typeof(OpportunityDossierWorkspaceActionsDataContract), v2)));
			}
			// Always the opposite of ==, including when the text is blank or the value is missing.
			return !string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Overriden GetHashCode 
		/// </summary>
		/// <returns>Hash code of object</returns>
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}
		/// <summary>
		/// Overriden Equal 
		/// </summary>
		/// <param name="obj">Object</param>
		/// <returns>If values are equal or not.</returns>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
#endregion
	}
}
