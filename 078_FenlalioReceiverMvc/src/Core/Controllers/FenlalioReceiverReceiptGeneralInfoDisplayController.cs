/*
 * Fills the receipt general-info display model from the page that came before it, then prepares
 * the model for read-only display. After the generated base fill, FillModel copies the receipt out
 * of the stored previous-page model. From an uploader page it also copies the hash, timestamp and
 * authority. It then mirrors the receipt's documents onto the model and wraps the timestamp
 * response text into lines of 30 characters.
 */
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Mvc.Core.Controllers.Generated;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Core.Controllers
{
	public class FenlalioReceiverReceiptGeneralInfoDisplayController : FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated
	{
		protected override void FillModel(InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage resp)
		{
			base.FillModel(resp);
			object p;
			// With no previous-page key, an empty receipt is used, so the Documents copy below
			// still has a receipt to read from.
			if (Model.PreviousPageModelKey != null && !string.IsNullOrWhiteSpace(Model.PreviousPageModelKey.Value))
			{
				p = GetModelInstance(Model.PreviousPageModelKey.Value);
				if (p is DocumentUploaderModel)
				{
					Model.FenlalioReceiverReceipt.Value = ((DocumentUploaderModel)p).FenlalioReceiverReceipt.Value;
					Model.HashData.Value = ((DocumentUploaderModel)p).HashData.Value;
					Model.TimeStampResponseField.Value = ((DocumentUploaderModel)p).TimeStampResponseField.Value;
					Model.Authority.Value = ((DocumentUploaderModel)p).Authority.Value;
				}
				else
				{
					// Any previous model that is not an uploader is cast to TsaProviderTestModel,
					// and only the receipt is taken from it.
					Model.FenlalioReceiverReceipt.Value = ((TsaProviderTestModel)p).FenlalioReceiverReceipt.Value;
				}
			}
			else
			{
				Model.FenlalioReceiverReceipt.Value = new ReceiverReceiptModel();
			}

			Model.Documents.Value = Model.FenlalioReceiverReceipt.Value.Documents.Value;

			Model.IsEnabled = false;

			if (!string.IsNullOrEmpty(Model.TimeStampResponseField.Value))
			{
				StringBuilder strBuild = new StringBuilder();
				int index = 0;

				// For example, a length of 70 gives lines of 30, 30 and 10 characters. Because the
				// test is a strict less-than, a length of 60 ends with a full 30-character last
				// line.
				while (index + 30 < Model.TimeStampResponseField.Value.Length)
				{
					strBuild.AppendLine(Model.TimeStampResponseField.Value.Substring(index, 30));
					index += 30;
				}

				strBuild.AppendLine(Model.TimeStampResponseField.Value.Substring(index));

				Model.TimeStampResponseField.Value = strBuild.ToString();
			}
		}

		protected override ActionResult IndexInternal()
		{
			return base.IndexInternal();
		}
	}
}
