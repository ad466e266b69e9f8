/*
 * Generated validator base for MessageBoxOwnerModel, adding no checks of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageBoxOwnerModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModel>
    {
		/// <summary>
		/// result is initialised to true and never changed, so validation of any
		/// MessageBoxOwnerModel succeeds at this level.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModel node)
		{
		    bool result = true;

       		return result;
		}
    }

}
