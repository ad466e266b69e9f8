/*
 * Concrete message edit page adding nothing, so its form, table and three dialog fields come from
 * MessageEditViewGenerated.InitControls.
 */
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Views.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Views
{
	public class MessageEditView : MessageEditViewGenerated
    {
        
    }
}
