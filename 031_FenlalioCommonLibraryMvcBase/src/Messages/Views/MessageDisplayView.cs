/*
 * Concrete message display page with an empty body, so its form and table fields come from
 * MessageDisplayViewGenerated.InitControls.
 */
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Views.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Views
{
	public class MessageDisplayView : MessageDisplayViewGenerated
    {
        
    }
}
