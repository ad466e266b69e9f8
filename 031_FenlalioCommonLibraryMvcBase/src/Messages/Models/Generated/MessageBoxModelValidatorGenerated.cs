using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.Services.Contracts.MasterData.ValueObjects;
using Fenlalio.CommonLibrary.MvcLib.Lang;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageBoxModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel>
    {
		/// <summary>
		/// No rules are checked here, so a message box always validates as true.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel node)
		{
		    bool result = true;

       		return result;
		}
    }

}
