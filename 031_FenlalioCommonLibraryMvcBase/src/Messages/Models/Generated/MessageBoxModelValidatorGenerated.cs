/*
 * Generated validator base for MessageBoxModel, checking nothing beyond what NodeValidator does.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageBoxModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel>
    {
		/// <summary>
		/// result starts true and nothing changes it, so every MessageBoxModel passes this check.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel node)
		{
		    bool result = true;

       		return result;
		}
    }

}
