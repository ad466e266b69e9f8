/*
 * Looks up a BPIN code and year with an external HTTP service and copies the reply into the model.
 * The lookup uses basic authentication and the reply is JSON. It reports the outcome to the
 * tendering service and renders the main form again. The OK button's trigger posts the model's
 * BPIN values back to the parent action through Ajax, using the values held in the model when the
 * trigger is built. HasError connects the two steps: the lookup sets it, and the button sends its
 * inverse as BpinValidated.
 */
#region

using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.Configuration;
using Newtonsoft.Json;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
	public class BPINContractInformationResultsController : BPINContractInformationResultsControllerGenerated
	{
		/// <summary>
		/// Property names match the JSON keys the service returns. Json.NET binds them by name.
		/// codigoEntidad is used only to tell whether the lookup found anything.
		/// </summary>
		private class BpinData
		{
			public string codigoEntidad { get; set; }
			public string nombreEntidad { get; set; }
			public string nombreProyecto { get; set; }
			public string recursos { get; set; }
			public string resultadoMetodo { get; set; }
			public string vigencia { get; set; }
			public string vigenciaFinal { get; set; }
			public string vigenciaInicio { get; set; }
		}

		public override void InitializeBPINValidationOkButtonGenElement()
		{
			base.InitializeBPINValidationOkButtonGenElement();
			this._btnBPINValidationOkButtonGen.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = base.Model.ParentAreaName,
				ControllerName = base.Model.ParentControllerName,
				ActionName = base.Model.ParentActionName,
				ModelKey = base.Model.ParentModelKey,
				IncludeModelKey = true,
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument{
						// Inverts HasError but keeps null as null, so a lookup that never ran is
						// sent as neither validated nor rejected.
						Name = "BpinValidated",
						Value = new MVCViewLiteralArgumentValue{
							Value = base.Model.HasError.Value == null ? (bool?)null : (bool?)!base.Model.HasError.Value
						}
					},
					new MVCViewArgument{
						Name = "BpinEntity",
						Value = new MVCViewLiteralArgumentValue{
							Value = base.Model.BPINValidationEntity.Value
						}
					},
					new MVCViewArgument{
						Name = "BpinProject",
						Value = new MVCViewLiteralArgumentValue{
							Value = base.Model.BPINValidationProject.Value
						}
					},
					new MVCViewArgument{
						Name = "BpinResources",
						Value = new MVCViewLiteralArgumentValue{
							Value = base.Model.BPINValidationResources.Value
						}
					},
					new MVCViewArgument{
						Name = "BpinResult",
						Value = new MVCViewLiteralArgumentValue{
							Value = base.Model.BPINValidationResult.Value
						}
					},
					new MVCViewArgument{
						Name = "BpinTerm",
						Value = new MVCViewLiteralArgumentValue{
							Value = base.Model.BPINValidationTerm.Value
						}
					},
					new MVCViewArgument{
						Name = "BpinFinalTerm",
						Value = new MVCViewLiteralArgumentValue{
							Value = base.Model.BPINValidationFinalTerm.Value
						}
					},
					new MVCViewArgument{
						Name = "mkey",
						Value = base.Model.ParentModelKey
					}
				}
			});
			GetServiceActionConfiguration(new string[] { "ProcurementContractEdit.OnBPINInformationConsulted" }, _btnBPINValidationOkButtonGen);
		}

		protected override ActionResult GetBPINInformationInternal()
		{
			// Nothing runs unless CallBPINWebService holds true. Otherwise the model is left
			// unchanged and an empty result is returned.
			if (base.Model.CallBPINWebService != null && base.Model.CallBPINWebService.HasValue)
			{
				if (base.Model.CallBPINWebService.Value != null && base.Model.CallBPINWebService.Value.Value)
				{
					var errorMessage = "";
					var status = true;
					// Both code and year must have values. If either is missing, no HTTP call is
					// made and the else branch reports the mandatory message.
					if (base.Model.BPINCode != null && base.Model.BPINYear != null && base.Model.BPINCode.HasValue && base.Model.BPINYear.HasValue &&
						base.Model.BPINCode.Value != null && base.Model.BPINYear.Value != null)
					{
						// The URL setting is a format string: {0} receives the code and {1}
						// receives the year.
						string urlWithParameters = ConfigurationManager.AppSettings["RensatoBpinValidationURL"];
						string urlUsername = ConfigurationManager.AppSettings["RensatoBpinValidationURLUserName"];
						string urlPassword = ConfigurationManager.AppSettings["RensatoBpinValidationURLPassword"];

						var bpinData = new BpinData();

						byte[] response = null;
						using (WebClient client = new WebClient())
						{
							try
							{
								// Basic authentication sends the ASCII bytes of "user:password"
								// encoded as base64.
								client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(urlUsername + ":" + urlPassword));
								response = client.DownloadData(new Uri(string.Format(urlWithParameters, base.Model.BPINCode.Value, base.Model.BPINYear.Value)));
							}
							catch (Exception ex)
							{
								// Any exception ends here, including network failure, a malformed
								// URL or a missing setting. The user sees the localized connection
								// message, while the raw exception text is what SendEvents
								// reports.
								status = false;
								this.Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.BPINConnectionError.Value;
								errorMessage = ex.Message;
							}
						}

						if (status)
						{
							if (response != null)
							{

								// If no bytes came back, bpinData stays the empty instance from
								// earlier. Its null codigoEntidad then leads into the code/year
								// error below. A JSON body of null leads there too.
								bpinData = JsonConvert.DeserializeObject<BpinData>(Encoding.UTF8.GetString(response));
							}
							// errorMessage is given the localized text as well, so the event
							// carries the same message the user sees.
							if (bpinData == null || (bpinData != null && string.IsNullOrEmpty(bpinData.codigoEntidad)))
							{
								status = false;
								this.Model.ErrorMessage.Value = errorMessage = CommonLibrarySentences.CommonMessages.BPINCodeYearError.Value;
							}
							else
							{
								//Format Resource
								decimal number;
								// decimal.TryParse reads recursos with the current thread culture.
								// When it parses, the value is re-rendered in the user's culture
								// with two decimals. Otherwise the raw string is kept.
								if (decimal.TryParse(bpinData.recursos, out number))
								{
									bpinData.recursos = CommonCultureHelper.FormatNumber(number, new System.Globalization.CultureInfo(this.CurrentUserContext.CultureCode), true, true, 2);
								}


								base.Model.BPINValidationEntity.Value = bpinData.nombreEntidad;
								base.Model.BPINValidationProject.Value = bpinData.nombreProyecto;
								base.Model.BPINValidationResources.Value = bpinData.recursos;
								base.Model.BPINValidationResult.Value = bpinData.resultadoMetodo;
								base.Model.BPINValidationTerm.Value = bpinData.vigencia;
								base.Model.BPINValidationFinalTerm.Value = bpinData.vigenciaFinal;
							}
						}
					}
					else
					{
						status = false;
						this.Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.BPINMandatoryMessage.Value;
					}
					// Reached on every path inside this branch, including the missing-input case.
					// errorMessage is empty only on success.
					SendEvents(errorMessage, status, PETEventTypeDataContract.BPINCode);

					// Read later by the OK button's BpinValidated argument.
					base.Model.HasError.Value = !status;
					// The action returns EmptyResult, so the only output of the lookup is this
					// rendering of the main form.
					WriteTableResults();
				}
			}
			return new EmptyResult();
		}

		private void WriteTableResults()
		{
			// Must run before _frmMainForm is used by Render.
			InitializeMainFormElement();
			using (var writer = base.CreateHtmlTextWriter())
			{
				_frmMainForm.Render(writer);
			}
		}

		private void SendEvents(string message, bool success, PETEventTypeDataContract? eventType)
		{
			// The client is disposed when the using block ends. A new client is created for each
			// event.
			using (var tsc = new TenderingServiceClient())
			{
				var request = new BPINCommunicationRequestMessage(this.CurrentUserContext);

				request.Message = message;
				request.Success = success;
				request.EventType = eventType;

				tsc.BPINCommunication(request);

			}
		}

		public BPINContractInformationResultsController() : base() { }

		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}
	}
}
