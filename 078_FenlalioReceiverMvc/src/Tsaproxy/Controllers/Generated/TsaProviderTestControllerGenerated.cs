/*
 * Builds the view elements of a test screen and runs its GET and postback actions. Each
 * Initialize…Element method creates one element only when its cached field is null and stores it
 * in ViewData under its id. Every action follows the same pipeline: prepare the model, check
 * credits, run the before-meta-action, call the overridable …Internal method, run the
 * after-meta-action, then record credit use. Index builds a fresh model when model storage is on.
 * InitModelInternal then loads the model data through a TsaproxyServiceClient call, and FillModel
 * copies the non-null response fields into the model.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Controllers.Generated
{
    #region Generated - do not change

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Validation;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
    using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
    using Fenlalio.Receiver.Mvc.Core.Models;

    /// <summary>
    /// Abstract base for the screen controller. Every …Internal method, element initializer and
    /// model hook is virtual, so subclasses can replace an action body without copying its credit
    /// and meta-action pipeline.
    /// </summary>
    public abstract class TsaProviderTestControllerGenerated : FenlalioReceiverControllerBase<global::Fenlalio.Receiver.Mvc.Tsaproxy.Models.TsaProviderTestModel>
    {
        /// <summary>
        /// These three constants feed AreaName, ControllerName and ViewName, which every postback
        /// trigger and View call below reads back.
        /// </summary>
        private const string AREA_NAME = "Tsaproxy";
        private const string CONTROLLER_NAME = "TsaProviderTest";
        private const string VIEW_NAME = "TsaProviderTest";

        /// <summary>
        /// This matches the literal release name that each action passes as the last argument to
        /// CreditManagementHelper.CreditViewAction.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "FenlalioReceiver";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// ScreenCode is the prefix of every credit key: for example, it plus
        /// ".TsaProviderTest.Zip" gives
        /// "FenlalioReceiver.Tsaproxy.TsaProviderTest.TsaProviderTest.Zip". InitModelInternal also
        /// uses it to look up the page label.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "FenlalioReceiver.Tsaproxy.TsaProviderTest";
            }
        }

		#region Webmenu (aka BreadCrumb) integration

        /// <summary>
        /// Created on first request and then reused, so entries a caller adds to the returned list
        /// stay for the life of the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the same list instance on every call, and it is empty unless some caller fills
        /// it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			if (availableScreenCodes == null)
            {
				availableScreenCodes = new List<string>();
            }

			return availableScreenCodes;
        }

		#endregion

        #region Elements

        /// <summary>
        /// Read by CreateModel as is, and by Index with a null value replaced by
        /// TsaProviderTestPerspectiveEnum.Default.
        /// </summary>
        private TsaProviderTestPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// The element fields act as a per-instance cache: each initializer returns early when its
		/// field is set, and CleanElements nulls them all so the next InitializeElements rebuilds
		/// them.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTextBox _txtResultTsaProvider;
		protected MVCViewTextBox _txtResultTsaProviderDateTime;
		protected MVCViewButton _btnTestZip;
		protected MVCViewButton _btnTestTsaProvider;
		protected MVCViewButton _btnSerialize;
		protected MVCViewButton _btnTestGenerateReceipt;
		protected MVCViewButton _btnTestSerealizarRules;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;

		public virtual void InitializeMainFormElement()
        {
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
                    Id = "frmMainForm"
				};

				ViewData["frmMainForm"] = _frmMainForm;
            }
        }

		public virtual void InitializeResultTsaProviderElement()
        {
			if (_txtResultTsaProvider == null)
			{
				// ValueNode is a delegate, so it resolves Model.TsaProviderTestResult each time it
				// is invoked, while Value captures the node object present now.
				_txtResultTsaProvider = new MVCViewTextBox()
				{
					Controller = this,
                    Id = "txtResultTsaProvider",
                    Name = "ResultTsaProvider",
                    ValueNode = () => Model.TsaProviderTestResult,
                    CssClass = "MVCViewTextBox",
					Value = Model.TsaProviderTestResult,
					MaxLength = 100
				};

				// The identifier ties the model node to this textbox's id, and it is stored on the
				// node itself through NodeId.
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TsaProviderTestResult);
				nodeIdentifier.Name = "txtResultTsaProvider";
				Model.TsaProviderTestResult.NodeId = nodeIdentifier;

                nodeIdentifier.Label = new StringValueWrapper("Result TsaProvider");

				// The label reuses the identifier's StringValueWrapper instance, so the node's
				// label and the rendered label text are the same object.
				MVCViewLabel label = new MVCViewLabel()
				{
					Id = "ResultTsaProviderLabel",
                    Controller = this,
					Text = nodeIdentifier.Label
				};

				_txtResultTsaProvider.AssociatedLabel = label;

				ViewData["txtResultTsaProvider"] = _txtResultTsaProvider;
            }
        }
		public virtual void InitializeResultTsaProviderDateTimeElement()
        {
			if (_txtResultTsaProviderDateTime == null)
			{
				// Same construction as the result textbox, bound to
				// Model.TsaProviderTestResultDateTime with its own ids and label text.
				_txtResultTsaProviderDateTime = new MVCViewTextBox()
				{
					Controller = this,
                    Id = "txtResultTsaProviderDateTime",
                    Name = "ResultTsaProviderDateTime",
                    ValueNode = () => Model.TsaProviderTestResultDateTime,
                    CssClass = "MVCViewTextBox",
					Value = Model.TsaProviderTestResultDateTime,
					MaxLength = 100
				};

				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TsaProviderTestResultDateTime);
				nodeIdentifier.Name = "txtResultTsaProviderDateTime";
				Model.TsaProviderTestResultDateTime.NodeId = nodeIdentifier;

                nodeIdentifier.Label = new StringValueWrapper("Result DateTime TsaProvider");

				MVCViewLabel label = new MVCViewLabel()
				{
					Id = "ResultTsaProviderDateTimeLabel",
                    Controller = this,
					Text = nodeIdentifier.Label
				};

				_txtResultTsaProviderDateTime.AssociatedLabel = label;

				ViewData["txtResultTsaProviderDateTime"] = _txtResultTsaProviderDateTime;
            }
        }
		public virtual void InitializeTestZipElement()
        {
			if (_btnTestZip == null)
            {
				_btnTestZip = new MVCViewButton()
				{
					Controller = this,
                    Id = "btnTestZip"
				};

				// A plain StringValueWrapper is assigned here; the branch below runs only if Text
				// is a StringFormatValueWrapper.
				_btnTestZip.Text = new StringValueWrapper("Test ZIP");

                if (_btnTestZip.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();

					StringFormatValueWrapper stringFormatValueWrapper = _btnTestZip.Text as StringFormatValueWrapper;

					// Each format value becomes an object with an empty key and the wrapped text,
					// with an empty string when the wrapper has no value. The list is serialized
					// into the data-sentencevalues HTML attribute.
					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						data.Add(new
						{
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_btnTestZip.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}

				// Clicking submits the whole form (BypassFormSubmit false) as a normal, non-Ajax
				// post to this controller's Zip action, and blocks the form while the request
				// runs.
				_btnTestZip.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Zip",
					UseAjax = false,
					BlockForm = true
				});

				ViewData["btnTestZip"] = _btnTestZip;

				// The key passed here, "TsaProviderTest.Zip", is the same string the Zip action
				// uses for its credit check.
				GetServiceActionConfiguration(new string[] { "TsaProviderTest.Zip" },_btnTestZip);
            }
        }
		public virtual void InitializeTestTsaProviderElement()
        {
			if (_btnTestTsaProvider == null)
            {
				// The remaining buttons repeat the Zip button pattern: only the id, caption,
				// action name and service-action key differ.
				_btnTestTsaProvider = new MVCViewButton()
				{
					Controller = this,
                    Id = "btnTestTsaProvider"
				};

				_btnTestTsaProvider.Text = new StringValueWrapper("Test TsaProvider");

                if (_btnTestTsaProvider.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();

					StringFormatValueWrapper stringFormatValueWrapper = _btnTestTsaProvider.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						data.Add(new
						{
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_btnTestTsaProvider.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}

				// Posts to TestTsaProvider; its key "TsaProviderTest.TestTsaProvider" matches the
				// credit check in that action.
				_btnTestTsaProvider.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "TestTsaProvider",
					UseAjax = false,
					BlockForm = true
				});

				ViewData["btnTestTsaProvider"] = _btnTestTsaProvider;

				GetServiceActionConfiguration(new string[] { "TsaProviderTest.TestTsaProvider" },_btnTestTsaProvider);
            }
        }
		public virtual void InitializeSerializeElement()
        {
			if (_btnSerialize == null)
            {
				_btnSerialize = new MVCViewButton()
				{
					Controller = this,
                    Id = "btnSerialize"
				};

				_btnSerialize.Text = new StringValueWrapper("Serialize");

                if (_btnSerialize.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();

					StringFormatValueWrapper stringFormatValueWrapper = _btnSerialize.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						data.Add(new
						{
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_btnSerialize.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}

				// Posts to the Serialize action of this controller; the service-action key below
				// matches its credit check.
				_btnSerialize.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Serialize",
					UseAjax = false,
					BlockForm = true
				});

				ViewData["btnSerialize"] = _btnSerialize;

				GetServiceActionConfiguration(new string[] { "TsaProviderTest.Serialize" },_btnSerialize);
            }
        }
		public virtual void InitializeTestGenerateReceiptElement()
        {
			if (_btnTestGenerateReceipt == null)
            {
				_btnTestGenerateReceipt = new MVCViewButton()
				{
					Controller = this,
                    Id = "btnTestGenerateReceipt"
				};

				_btnTestGenerateReceipt.Text = new StringValueWrapper("Test Generate Receipt");

                if (_btnTestGenerateReceipt.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();

					StringFormatValueWrapper stringFormatValueWrapper = _btnTestGenerateReceipt.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						data.Add(new
						{
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_btnTestGenerateReceipt.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}

				// Posts to TestGenerateReceipt; its key matches the credit check in that action.
				_btnTestGenerateReceipt.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "TestGenerateReceipt",
					UseAjax = false,
					BlockForm = true
				});

				ViewData["btnTestGenerateReceipt"] = _btnTestGenerateReceipt;

				GetServiceActionConfiguration(new string[] { "TsaProviderTest.TestGenerateReceipt" },_btnTestGenerateReceipt);
            }
        }
		public virtual void InitializeTestSerealizarRulesElement()
        {
			if (_btnTestSerealizarRules == null)
            {
				_btnTestSerealizarRules = new MVCViewButton()
				{
					Controller = this,
                    Id = "btnTestSerealizarRules"
				};

				_btnTestSerealizarRules.Text = new StringValueWrapper("Test SerealizarRules");

                if (_btnTestSerealizarRules.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();

					StringFormatValueWrapper stringFormatValueWrapper = _btnTestSerealizarRules.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						data.Add(new
						{
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_btnTestSerealizarRules.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}

				// Posts to TestSerealizarRules; the name is used exactly as spelled in the action
				// and key strings.
				_btnTestSerealizarRules.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "TestSerealizarRules",
					UseAjax = false,
					BlockForm = true
				});

				ViewData["btnTestSerealizarRules"] = _btnTestSerealizarRules;

				GetServiceActionConfiguration(new string[] { "TsaProviderTest.TestSerealizarRules" },_btnTestSerealizarRules);
            }
        }
		
		public virtual void InitializeScreenNumberElement()
        {
			if (_spnScreenNumber == null)
			{
				_spnScreenNumber = new MVCViewSpan()
				{
					Controller = this,
                    Id = "spnScreenNumber"
				};

				// Text comes from the perspective table and is null whenever the model's
				// perspective is not Default.
				_spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
				InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);

                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

		public virtual void InitializeHelpElement()
		{
			if (_lnkHelp == null)
			{
				_lnkHelp = new MVCViewLink()
				{
					Controller = this,
					Id = "lnkHelp"
				};

				_lnkHelp.Text = new StringValueWrapper("Help");

				// The delegate always yields false, so the help page opens in the same window.
				_lnkHelp.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

				if (_lnkHelp.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();

					StringFormatValueWrapper stringFormatValueWrapper = _lnkHelp.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						data.Add(new
						{
							key = string.Empty,
							value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}

				// Unlike the buttons, the link redirects to Index of the Help controller in the
				// Common area instead of posting this form.
				_lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					ActionName = "Index",
					AreaName = "Common",
					Controller = this,
					ControllerName = "Help"
				});

				ViewData["lnkHelp"] = _lnkHelp;

				// Uses the help action's own key, not one of this screen's keys.
				GetServiceActionConfiguration(new string[] { "Help.Index" },_lnkHelp);
			}
		}
		#endregion

		/// <summary>
		/// The base elements are built first and OnAfterInitializeElements runs last, so the hook
		/// sees every element of this screen already in ViewData.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();




            InitializeMainFormElement();

			InitializeScreenNumberElement();

			InitializeHelpElement();

			InitializeResultTsaProviderElement();

			InitializeResultTsaProviderDateTimeElement();

			InitializeTestZipElement();

			InitializeTestTsaProviderElement();

			InitializeSerializeElement();

			InitializeTestGenerateReceiptElement();

			InitializeTestSerealizarRulesElement();



            OnAfterInitializeElements();
		}

        #region Perspective values

		/// <summary>
		/// Example: with perspective Default and key "ScreenNumber" the result is a wrapper holding
		/// "TBD"; any other key or perspective returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> perspectiveValue = null;

            var currentPerspective = Model.CurrentPerspective;

            switch (currentPerspective)
            {
                case TsaProviderTestPerspectiveEnum.Default:
					if (key == "ScreenNumber")
					{
                        perspectiveValue = new StringValueWrapper("TBD");
					}
                    break;
            }

            return perspectiveValue;
        }

        #endregion

		/// <summary>
		/// Only the fields are nulled; ViewData entries set earlier stay until the elements are
		/// rebuilt and overwrite them.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_txtResultTsaProvider = null;
			_txtResultTsaProviderDateTime = null;
			_btnTestZip = null;
			_btnTestTsaProvider = null;
			_btnSerialize = null;
			_btnTestGenerateReceipt = null;
			_btnTestSerealizarRules = null;
			_spnScreenNumber = null;
			_lnkHelp = null;
		}

		#region Controller initialization methods

		/// <summary>
		/// Empty hook that Index calls after InitializeModelAttributes when it builds a fresh
		/// model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Empty hook that Index calls right after AfterModelInstanciation, before the default
		/// values are set.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		#endregion

		#region Operation Zip

						
		/// <summary>
		/// Posted form values are applied before any check, so even a refused action re-renders the
		/// view with the user's input.
		/// </summary>
		public ActionResult Zip(FormCollection frmData)
		{
            // A model is created here only when model storage is off and no model exists yet.
            if (!ModelStorageEnabled && Model == null)
            {
				InitializeModel();
            }
			
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult on a refused Ajax request, because the view is rendered only
            // for non-Ajax requests.
            ActionResult result = new EmptyResult();
            
			if (HasCreditsToPerformAction("TsaProviderTest.Zip"))
			{
				if (ExecuteBeforeActionMetaAction("Zip"))
				{
					// The after-meta-action runs only once ZipInternal has returned, and credit is
					// recorded only if IsActionSuccesful reports success after that step.
					result = ZipInternal(frmData);
					ExecuteAfterActionMetaAction("Zip");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TsaProviderTest.Zip", "TsaProviderTest", "FenlalioReceiver");
					}
				}
				else
				{
					// When the before-meta-action fails, ZipInternal never runs and no credit is
					// recorded.
					AddExecuteBeforeActionFailedMessage("Zip");

                    if (!Request.IsAjaxRequest())
                    {
				        InitializeElements();

				        result = View(ViewName, Model);
                    }
                }
			}
			else
			{
				// Without credits neither meta-action nor ZipInternal runs.
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
				    InitializeElements();

				    result = View(ViewName, Model);
                }
            }

			return result;
        }

		/// <summary>
		/// Default body: rebuild the elements and re-render the screen with the posted model.
		/// </summary>
		protected virtual ActionResult ZipInternal(System.Web.Mvc.FormCollection frmData)
		{
			InitializeElements();

			return this.View(ViewName, Model);
        }

		#endregion

		#region Operation TestTsaProvider

						
		/// <summary>
		/// Same pipeline as Zip, keyed by "TsaProviderTest.TestTsaProvider", with
		/// TestTsaProviderInternal as the overridable body.
		/// </summary>
		public ActionResult TestTsaProvider(FormCollection frmData)
		{
            if (!ModelStorageEnabled && Model == null)
            {
				InitializeModel();
            }
			
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
			if (HasCreditsToPerformAction("TsaProviderTest.TestTsaProvider"))
			{
				if (ExecuteBeforeActionMetaAction("TestTsaProvider"))
				{
					result = TestTsaProviderInternal(frmData);
					ExecuteAfterActionMetaAction("TestTsaProvider");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TsaProviderTest.TestTsaProvider", "TsaProviderTest", "FenlalioReceiver");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("TestTsaProvider");

                    if (!Request.IsAjaxRequest())
                    {
				        InitializeElements();

				        result = View(ViewName, Model);
                    }
                }
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
				    InitializeElements();

				    result = View(ViewName, Model);
                }
            }

			return result;
        }

		/// <summary>
		/// By default this does nothing beyond re-rendering; a subclass override supplies the
		/// actual test.
		/// </summary>
		protected virtual ActionResult TestTsaProviderInternal(System.Web.Mvc.FormCollection frmData)
		{
			InitializeElements();

			return this.View(ViewName, Model);
        }

		#endregion

		#region Operation Serialize

						
		/// <summary>
		/// Same pipeline as Zip, keyed by "TsaProviderTest.Serialize".
		/// </summary>
		public ActionResult Serialize(FormCollection frmData)
		{
            if (!ModelStorageEnabled && Model == null)
            {
				InitializeModel();
            }
			
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
			if (HasCreditsToPerformAction("TsaProviderTest.Serialize"))
			{
				if (ExecuteBeforeActionMetaAction("Serialize"))
				{
					result = SerializeInternal(frmData);
					ExecuteAfterActionMetaAction("Serialize");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TsaProviderTest.Serialize", "TsaProviderTest", "FenlalioReceiver");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Serialize");

                    if (!Request.IsAjaxRequest())
                    {
				        InitializeElements();

				        result = View(ViewName, Model);
                    }
                }
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
				    InitializeElements();

				    result = View(ViewName, Model);
                }
            }

			return result;
        }

		/// <summary>
		/// Default body only re-renders the view with the current model.
		/// </summary>
		protected virtual ActionResult SerializeInternal(System.Web.Mvc.FormCollection frmData)
		{
			InitializeElements();

			return this.View(ViewName, Model);
        }

		#endregion

		#region Operation TestGenerateReceipt

						
		/// <summary>
		/// Same pipeline as Zip, keyed by "TsaProviderTest.TestGenerateReceipt".
		/// </summary>
		public ActionResult TestGenerateReceipt(FormCollection frmData)
		{
            if (!ModelStorageEnabled && Model == null)
            {
				InitializeModel();
            }
			
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
			if (HasCreditsToPerformAction("TsaProviderTest.TestGenerateReceipt"))
			{
				if (ExecuteBeforeActionMetaAction("TestGenerateReceipt"))
				{
					result = TestGenerateReceiptInternal(frmData);
					ExecuteAfterActionMetaAction("TestGenerateReceipt");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TsaProviderTest.TestGenerateReceipt", "TsaProviderTest", "FenlalioReceiver");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("TestGenerateReceipt");

                    if (!Request.IsAjaxRequest())
                    {
				        InitializeElements();

				        result = View(ViewName, Model);
                    }
                }
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
				    InitializeElements();

				    result = View(ViewName, Model);
                }
            }

			return result;
        }

		/// <summary>
		/// Default body only re-renders the view with the current model.
		/// </summary>
		protected virtual ActionResult TestGenerateReceiptInternal(System.Web.Mvc.FormCollection frmData)
		{
			InitializeElements();

			return this.View(ViewName, Model);
        }

		#endregion

		#region Operation TestSerealizarRules

						
		/// <summary>
		/// Same pipeline as Zip, keyed by "TsaProviderTest.TestSerealizarRules".
		/// </summary>
		public ActionResult TestSerealizarRules(FormCollection frmData)
		{
            if (!ModelStorageEnabled && Model == null)
            {
				InitializeModel();
            }
			
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
			if (HasCreditsToPerformAction("TsaProviderTest.TestSerealizarRules"))
			{
				if (ExecuteBeforeActionMetaAction("TestSerealizarRules"))
				{
					result = TestSerealizarRulesInternal(frmData);
					ExecuteAfterActionMetaAction("TestSerealizarRules");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TsaProviderTest.TestSerealizarRules", "TsaProviderTest", "FenlalioReceiver");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("TestSerealizarRules");

                    if (!Request.IsAjaxRequest())
                    {
				        InitializeElements();

				        result = View(ViewName, Model);
                    }
                }
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
				    InitializeElements();

				    result = View(ViewName, Model);
                }
            }

			return result;
        }

		/// <summary>
		/// Default body only re-renders the view with the current model.
		/// </summary>
		protected virtual ActionResult TestSerealizarRulesInternal(System.Web.Mvc.FormCollection frmData)
		{
			InitializeElements();

			return this.View(ViewName, Model);
        }

		#endregion

        #region Model update methods

		/// <summary>
		/// Empty virtual hook; it receives the posted form collection.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Every postback action calls this right after UpdateValueNodes; it is private and empty,
        /// so that step does nothing here.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Operation Index

        /// <summary>
        /// The perspective is passed on unchanged, including null, unlike Index, which substitutes
        /// Default.
        /// </summary>
        protected override TsaProviderTestModel CreateModel()
        {
            return new TsaProviderTestModel(TsaProviderTestInitActionEnum.Index, _currentPerspective);
        }

		/// <summary>
		/// Reachable only by GET; the screen's buttons reach their actions by post.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage on, each GET discards any stored model and builds a new one.
            // Before- and after-instantiation hooks bracket its creation, then attributes and
            // defaults are applied.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                Model = new TsaProviderTestModel(TsaProviderTestInitActionEnum.Index, _currentPerspective == null ? TsaProviderTestPerspectiveEnum.Default : _currentPerspective.Value);
				
                AfterModelInstanciation();

				InitializeModelAttributes();

				SetModelDefaultValues();
            }

            ActionResult result = new EmptyResult();

            // Uses the same credit and meta-action pattern as the postback actions, keyed by
            // "TsaProviderTest.Index".
            if (HasCreditsToPerformAction("TsaProviderTest.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TsaProviderTest.Index", "TsaProviderTest", "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = this.View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// If InitModel starts a redirect, an EmptyResult is returned and no elements are built.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
			InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

			// With AvoidInitializingElements set, the view is still returned, but without elements
			// or view actions.
			if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }


            return this.View(ViewName, Model);
        }


        /// <summary>
        /// Example: with perspective Default this gives
        /// "Tsaproxy/TsaProviderTest/Index?Perspective=Default", because the enum is formatted by
        /// its name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Tsaproxy/TsaProviderTest/Index");

            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return hyperLink.ToString();
        }
        #endregion

        #region Webmenu integration

        /// <summary>
        /// Returns null when there is no model or its InitAction is not Index.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case TsaProviderTestInitActionEnum.Index:
                        {
                            hyperLink = GetIndexHyperLink();
                            break;
                        }
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// With no model the id falls back to the Default page; with a model whose perspective is
        /// not Default the result is null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case TsaProviderTestPerspectiveEnum.Default:
                        {
                            pageId = "15000086";
                            break;
                        }
                }
            }
            else
            {
                pageId = "15000086";
            }

            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
					case TsaProviderTestPerspectiveEnum.Default:
						{
                            packageId = "tsaproxy.15000086";
						    break;
						}
                }
            }

            return packageId;
        }

        #endregion

		#region Initialization of model methods

        /// <summary>
        /// When AvoidCallingInitTransaction is set, no service call is made and the model keeps its
        /// current values, including CurrentPageName.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitTsaProviderTestModelResponseMessage resp = null;

                // The using block disposes the client before FillModel runs, so FillModel must
                // rely only on the response object.
                using (TsaproxyServiceClient cli = new TsaproxyServiceClient())
                {
                    InitTsaProviderTestModelRequestMessage req = new InitTsaProviderTestModelRequestMessage(CurrentUserContext);

                    // The request already carries the user context; this hook lets subclasses add
                    // more fields before the call.
                    FillInitModelRequestMessage(req);

                    resp = cli.InitTsaProviderTestModel(req);
                }

                FillModel(resp);
                
				// Set after FillModel, so a value from OnAfterFillModel is overwritten by the
				// "Test" label of this screen.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Test"));
            }
        }

        /// <summary>
        /// resp must be non-null because it is dereferenced at once. A null field in it leaves the
        /// matching model node untouched.
        /// </summary>
        protected virtual void FillModel(InitTsaProviderTestModelResponseMessage resp)
        {
            if (resp.FenlalioReceiver != null)
            {
                // Transform receives the node's existing value and the response part, and its
                // result is stored as both the value and the original value.
                Model.FenlalioReceiver.Value = CoreModelsAdapter.Transform(Model.FenlalioReceiver.Value, resp.FenlalioReceiver);
                Model.FenlalioReceiver.OriginalValue = Model.FenlalioReceiver.Value;
            }

            if (resp.FenlalioReceiverReceipt != null)
            {
                Model.FenlalioReceiverReceipt.Value = CoreModelsAdapter.Transform(Model.FenlalioReceiverReceipt.Value, resp.FenlalioReceiverReceipt);
                Model.FenlalioReceiverReceipt.OriginalValue = Model.FenlalioReceiverReceipt.Value;
            }
			if (resp.TsaProviderTestResult != null)
            {
				// The result strings are copied directly, and the loaded value becomes the
				// original value as well.
				Model.TsaProviderTestResult.Value = resp.TsaProviderTestResult;
				Model.TsaProviderTestResult.OriginalValue = Model.TsaProviderTestResult.Value;
            }
			if (resp.TsaProviderTestResultDateTime != null)
            {
				Model.TsaProviderTestResultDateTime.Value = resp.TsaProviderTestResultDateTime;
				Model.TsaProviderTestResultDateTime.OriginalValue = Model.TsaProviderTestResultDateTime.Value;
            }
            
            // Runs after every field has been copied, whether or not any response field was null.
            OnAfterFillModel();
        }

        /// <summary>
        /// Empty hook called after the request is created with CurrentUserContext and just before
        /// the service call.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitTsaProviderTestModelRequestMessage req)
        {
        }

		#endregion
    }

    #endregion Generated - do not change
}
