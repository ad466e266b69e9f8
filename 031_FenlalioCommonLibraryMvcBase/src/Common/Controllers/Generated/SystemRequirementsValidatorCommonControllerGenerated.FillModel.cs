/*
 * Copies an initialization response for the system requirements validator into the controller's
 * Model, one field at a time. For each response field that is present, it sets the matching model
 * field's Value and then copies that Value into OriginalValue. Fields missing from the response
 * (null, or a nullable without a value) are skipped, so the model keeps what it held before. The
 * seven MoreInfo parts are merged through CommonModelsAdapter.Transform rather than assigned
 * directly. OnAfterFillModel runs once, after all copies.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{	
	public abstract partial class SystemRequirementsValidatorCommonControllerGenerated: AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
	{
		/// <summary>
		/// Virtual, so a derived controller can replace the whole copy. resp is dereferenced
		/// without a check, so it must not be null.
		/// </summary>
		protected virtual void FillModel(InitSystemRequirementsValidatorCommonModelResponseMessage resp)
		{
			// Every block below follows the same order: test presence, set Value, then set
			// OriginalValue from the new Value. Reversing the last two steps would store the
			// previous Value as the original.
			if (resp.JavascriptMoreInfo != null)
			{
				// Transform gets the model's current value together with the response part, so
				// what the model holds afterwards is Transform's result, not the raw response
				// object.
				Model.JavascriptMoreInfo.Value = CommonModelsAdapter.Transform(Model.JavascriptMoreInfo.Value, resp.JavascriptMoreInfo);
				// Read back from the model after Transform, so OriginalValue matches exactly what
				// was stored in Value.
				Model.JavascriptMoreInfo.OriginalValue = Model.JavascriptMoreInfo.Value;
			}
			if (resp.OSMoreInfo != null)
			{
				Model.OSMoreInfo.Value = CommonModelsAdapter.Transform(Model.OSMoreInfo.Value, resp.OSMoreInfo);
				Model.OSMoreInfo.OriginalValue = Model.OSMoreInfo.Value;
			}
			if (resp.BrowserMoreInfo != null)
			{
				Model.BrowserMoreInfo.Value = CommonModelsAdapter.Transform(Model.BrowserMoreInfo.Value, resp.BrowserMoreInfo);
				Model.BrowserMoreInfo.OriginalValue = Model.BrowserMoreInfo.Value;
			}
			if (resp.CookiesMoreInfo != null)
			{
				Model.CookiesMoreInfo.Value = CommonModelsAdapter.Transform(Model.CookiesMoreInfo.Value, resp.CookiesMoreInfo);
				Model.CookiesMoreInfo.OriginalValue = Model.CookiesMoreInfo.Value;
			}
			if (resp.PopupsMoreInfo != null)
			{
				Model.PopupsMoreInfo.Value = CommonModelsAdapter.Transform(Model.PopupsMoreInfo.Value, resp.PopupsMoreInfo);
				Model.PopupsMoreInfo.OriginalValue = Model.PopupsMoreInfo.Value;
			}
			if (resp.JavaMoreInfo != null)
			{
				Model.JavaMoreInfo.Value = CommonModelsAdapter.Transform(Model.JavaMoreInfo.Value, resp.JavaMoreInfo);
				Model.JavaMoreInfo.OriginalValue = Model.JavaMoreInfo.Value;
			}
			if (resp.PDFMoreInfo != null)
			{
				Model.PDFMoreInfo.Value = CommonModelsAdapter.Transform(Model.PDFMoreInfo.Value, resp.PDFMoreInfo);
				Model.PDFMoreInfo.OriginalValue = Model.PDFMoreInfo.Value;
			}
			// The Loading, IsOK and IsNotOK flags are nullable. HasValue skips any the response
			// left unset, and the nullable itself is then assigned as Value.
			if (resp.OSLoading.HasValue)
			{
				Model.OSLoading.Value = resp.OSLoading;
				Model.OSLoading.OriginalValue = Model.OSLoading.Value;
			}
			if (resp.BrowserLoading.HasValue)
			{
				Model.BrowserLoading.Value = resp.BrowserLoading;
				Model.BrowserLoading.OriginalValue = Model.BrowserLoading.Value;
			}
			if (resp.CookiesLoading.HasValue)
			{
				Model.CookiesLoading.Value = resp.CookiesLoading;
				Model.CookiesLoading.OriginalValue = Model.CookiesLoading.Value;
			}
			if (resp.PopupsLoading.HasValue)
			{
				Model.PopupsLoading.Value = resp.PopupsLoading;
				Model.PopupsLoading.OriginalValue = Model.PopupsLoading.Value;
			}
			if (resp.JavaLoading.HasValue)
			{
				Model.JavaLoading.Value = resp.JavaLoading;
				Model.JavaLoading.OriginalValue = Model.JavaLoading.Value;
			}
			if (resp.PDFLoading.HasValue)
			{
				Model.PDFLoading.Value = resp.PDFLoading;
				Model.PDFLoading.OriginalValue = Model.PDFLoading.Value;
			}
			// Each IsOK and IsNotOK pair is copied independently, with nothing here keeping the
			// two consistent. JavaIsOK has no block, so it is never filled from the response.
			if (resp.CookiesIsOK.HasValue)
			{
				Model.CookiesIsOK.Value = resp.CookiesIsOK;
				Model.CookiesIsOK.OriginalValue = Model.CookiesIsOK.Value;
			}
			if (resp.CookiesIsNotOK.HasValue)
			{
				Model.CookiesIsNotOK.Value = resp.CookiesIsNotOK;
				Model.CookiesIsNotOK.OriginalValue = Model.CookiesIsNotOK.Value;
			}
			if (resp.PopupsIsOK.HasValue)
			{
				Model.PopupsIsOK.Value = resp.PopupsIsOK;
				Model.PopupsIsOK.OriginalValue = Model.PopupsIsOK.Value;
			}
			if (resp.PopupsIsNotOK.HasValue)
			{
				Model.PopupsIsNotOK.Value = resp.PopupsIsNotOK;
				Model.PopupsIsNotOK.OriginalValue = Model.PopupsIsNotOK.Value;
			}
			if (resp.PDFIsOK.HasValue)
			{
				Model.PDFIsOK.Value = resp.PDFIsOK;
				Model.PDFIsOK.OriginalValue = Model.PDFIsOK.Value;
			}
			if (resp.PDFIsNotOK.HasValue)
			{
				Model.PDFIsNotOK.Value = resp.PDFIsNotOK;
				Model.PDFIsNotOK.OriginalValue = Model.PDFIsNotOK.Value;
			}
			if (resp.JavaIsNotOK.HasValue)
			{
				Model.JavaIsNotOK.Value = resp.JavaIsNotOK;
				Model.JavaIsNotOK.OriginalValue = Model.JavaIsNotOK.Value;
			}
			// The OS, Browser and Java results are tested against null, while the Cookies, Popups
			// and PDF results use HasValue.
			if (resp.OSResult != null)
			{
				Model.OSResult.Value = resp.OSResult;
				Model.OSResult.OriginalValue = Model.OSResult.Value;
			}
			if (resp.BrowserResult != null)
			{
				Model.BrowserResult.Value = resp.BrowserResult;
				Model.BrowserResult.OriginalValue = Model.BrowserResult.Value;
			}
			if (resp.CookiesResult.HasValue)
			{
				Model.CookiesResult.Value = resp.CookiesResult;
				Model.CookiesResult.OriginalValue = Model.CookiesResult.Value;
			}
			if (resp.PopupsResult.HasValue)
			{
				Model.PopupsResult.Value = resp.PopupsResult;
				Model.PopupsResult.OriginalValue = Model.PopupsResult.Value;
			}
			if (resp.JavaResult != null)
			{
				Model.JavaResult.Value = resp.JavaResult;
				Model.JavaResult.OriginalValue = Model.JavaResult.Value;
			}
			if (resp.PDFResult.HasValue)
			{
				Model.PDFResult.Value = resp.PDFResult;
				Model.PDFResult.OriginalValue = Model.PDFResult.Value;
			}
			// Reached only after every copy above, so an override sees the filled Model. It is not
			// called if any earlier step throws.
			OnAfterFillModel();
		}
	}
}
