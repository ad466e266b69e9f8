/*
 * Concrete page for the document uploader view. It derives from the abstract generated view and
 * declares nothing of its own, so its model type, its element fields and the loading of those
 * fields from ViewData all come unchanged from that base.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Documents.Controllers;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Mvc.Documents.Views.Generated;
namespace Fenlalio.Receiver.Mvc.Documents.Views
{
    public class DocumentUploaderView : DocumentUploaderViewGenerated
	{
	}
}
