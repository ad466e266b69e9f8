/*
 * Concrete view page that adds nothing to AddCompanyDocumentSupportViewGenerated, so its form,
 * table and button div come from that class's InitControls.
 */
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Views.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Views
{
	public class AddCompanyDocumentSupportView : AddCompanyDocumentSupportViewGenerated
    {
        
    }
}
