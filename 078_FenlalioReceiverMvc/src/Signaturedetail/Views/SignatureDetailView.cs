/*
 * Provides the concrete signature-detail view; it adds nothing, so all element binding comes from
 * SignatureDetailViewGenerated.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Web.Mvc;
using Fenlalio.Receiver.Mvc.Signaturedetail.Models;
using Fenlalio.Receiver.Mvc.Signaturedetail.Views.Generated;

namespace Fenlalio.Receiver.Mvc.Signaturedetail.Views
{
    public class SignatureDetailView : SignatureDetailViewGenerated
    {
    }
}
