/*
 * Concrete page for the digital signature detail screen; it adds nothing, so its form and table
 * controls come from the InitControls of DigitalSignatureDetailSupportViewGenerated.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Core.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Core.Views
{
    public class DigitalSignatureDetailSupportView : DigitalSignatureDetailSupportViewGenerated
    {
    }
}
