/*
 * Supplies the NodeValidator check for SignatureDetailModel, which SignatureDetailModelValidator
 * inherits unchanged.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Signaturedetail.Models;

namespace Fenlalio.Receiver.Mvc.Signaturedetail.Models.Generated
{
    #region Validator

	
	[System.Serializable]
	public abstract class SignatureDetailModelValidatorGenerated : NodeValidator<SignatureDetailModel>
	{
		/// <summary>
		/// Accepts every node, null included, because nothing is read from it; a subclass has to
		/// override this to reject anything.
		/// </summary>
		protected override bool OnValidate(SignatureDetailModel node)
		{
			var bRes = true;
			return bRes;
		}
		
	}

    #endregion
}
