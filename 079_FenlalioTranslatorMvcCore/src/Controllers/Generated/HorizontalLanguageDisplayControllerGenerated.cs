/*
 * Builds a read-only page that shows one horizontal language record, which the page labels a
 * scope, together with its selected market, portal and company. A GET to Index resets the model,
 * checks credits and runs the before-action meta action. It then calls IndexInternal, which loads
 * the model through CoreServiceClient and builds the page elements. Each Initialize*Element method
 * creates its element only once, keeps it in a protected field and puts it in ViewData under its
 * id, which is where the view finds it. The builders read Model.HorizontalLanguageToDisplay and
 * the selected values, so the model must be created and filled before InitializeElements runs.
 * CleanElements clears the fields so that the next InitializeElements call builds fresh elements.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.Translator.Mvc.Core;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.ReferenceData.Services.Contracts;
    using System.Text;

    /// <summary>
    /// Abstract, so a concrete subclass is the controller that handles requests; the virtual
    /// Initialize*, FillModel, FillInitModelRequestMessage and ProcessIndexBoundArguments methods
    /// are the points where it can change this page's behaviour.
    /// </summary>
    public abstract class HorizontalLanguageDisplayControllerGenerated : TranslatorControllerBase<HorizontalLanguageDisplayModel>
    {
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "HorizontalLanguageDisplay";
        private const string VIEW_NAME = "HorizontalLanguageDisplay";
        /// <summary>
        /// Perspective handed to new models. The field is private and nothing in this class assigns
        /// it, so while it stays null Index falls back to Default and CreateModel passes null.
        /// </summary>
        private HorizontalLanguageDisplayPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Element fields start null. Each is filled by its Initialize method on first use and set
        /// back to null by CleanElements, and that null check is what stops an element being built
        /// twice.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        
        protected MVCViewSpan _spnPageTitle;
        
        protected MVCViewLink _lnkBackToManagement;
        
        protected MVCViewButton _btnTopEdit;
        
        protected MVCViewTextBox _txtName;
        
        protected MVCViewTextBox _txtCode;
        
        protected MVCViewTextBox _txtDescription;
        
        protected MVCViewTextBox _txtMarket;
        
        protected MVCViewTextBox _txtPortal;
        
        protected MVCViewTextBox _txtCompany;
        
        protected MVCViewButton _btnEdit;
        
        protected MVCViewButton _btnCancel;
        
        protected MVCViewSpan _spnScreenNumber;
        
        protected MVCViewLink _lnkHelp;
        
        /// <summary>
        /// Holds the id from the last Index request. It is stored before the model is rebuilt so
        /// later steps and subclasses can read it through IndexId.
        /// </summary>
        private long? _indexId;
        
        public override string ReleaseName
        {
            // Get: Release Name
            get
            {
                // The same release name is typed again in the breadcrumb triggers and in the
                // credit call in Index, so renaming it means changing every copy.
                return "Translator";
            }
        }

        public override string AreaName
        {
            // Get: Area Name
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            // Get: Controller Name
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            // Get: View Name
            get
            {
                return VIEW_NAME;
            }
        }

        public override string ScreenCode
        {
            // Get: Screen Code
            get
            {
                // Every element sentence code below starts with this string, and Index appends a
                // suffix to it to build the credit key for a successful view.
                return "Translator.Core.HorizontalLanguageDisplay";
            }
        }

        /// <summary>
        /// Only Index sets this in the shown code; the setter lets other code supply or replace the
        /// id.
        /// </summary>
        public long? IndexId
        {
            // Get: Index Id
            get
            {
                return this._indexId;
            }
            // Set: Index Id
            set
            {
                this._indexId = value;
            }
        }
        
        /// <summary>
        /// Builds the trail once per controller instance: a plain label for this screen, then links
        /// to scope management and to translation management. Each link redirects to its
        /// controller's Index action in the same area.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if(this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb(null);
                this._breadcrumb.Id = "breadcrumb";
                this._breadcrumb.Controller = this;
                // The list is replaced with a new one, so any entries the MVCViewBreadCrumb
                // constructor might add are discarded before the three entries below are added.
                this._breadcrumb._list = new List<MVCViewElement>();
                MVCViewElement __breadCrumbTextElement = new MVCViewLabel("Translator.Core.HorizontalLanguageDisplay.BreadCrumb") {
                        Controller = this,
                        CssClass = "BreadCrumbLabel"
                    };
                MVCViewLabel __breadCrumbTextElementTyped = ((MVCViewLabel)__breadCrumbTextElement);
                // The label is text only and gets no click trigger, because it stands for the page
                // being viewed.
                __breadCrumbTextElementTyped.Text = new StringValueWrapper("View Scope");
                this._breadcrumb._list.Add(__breadCrumbTextElement);

                MVCViewElement __breadCrumbElement = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.BreadCrumb") {
                        Controller = this
                    };
                MVCViewLink __breadCrumbElementTyped = ((MVCViewLink)__breadCrumbElement);
                __breadCrumbElementTyped.Text = new StringValueWrapper("Scope Management");
                __breadCrumbElementTyped.CssClass = "BreadCrumbLink";
                this._breadcrumb._list.Add(__breadCrumbElement);

                // Clicking redirects to HorizontalLanguageManagement.Index in the Core area under
                // the Translator release.
                __breadCrumbElementTyped.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "HorizontalLanguageManagement",
                            ReleaseName = "Translator",
                        });
                // ScreenCodes collects one code per link; these are the same two codes that
                // BreadCrumbAvailabledScreenCodes returns, so adding a link means updating both
                // places.
                this._breadcrumb.ScreenCodes.Add("Translator.Core.HorizontalLanguageManagement");

                MVCViewElement __breadCrumbElement_1 = new MVCViewLink("Translator.Core.TranslationManagement.BreadCrumb") {
                        Controller = this
                    };
                MVCViewLink __breadCrumbElementTyped_1 = ((MVCViewLink)__breadCrumbElement_1);
                __breadCrumbElementTyped_1.Text = new StringValueWrapper("Translation Management");
                __breadCrumbElementTyped_1.CssClass = "BreadCrumbLink";
                this._breadcrumb._list.Add(__breadCrumbElement_1);

                __breadCrumbElementTyped_1.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "TranslationManagement",
                            ReleaseName = "Translator",
                        });
                this._breadcrumb.ScreenCodes.Add("Translator.Core.TranslationManagement");
                // The view reads the trail from this key, not from a key equal to the element id
                // as other elements use.
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it is built on the first call and the same
        /// list instance is returned afterwards.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// Returns the screen codes that the breadcrumb links point to. The list is filled once per
        /// controller instance, so a caller that adds to the returned list changes what later calls
        /// see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Translator.Core.HorizontalLanguageManagement");
                availableScreenCodes.Add("Translator.Core.TranslationManagement");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// The form gets no sentence code (null is passed) and no text; it only groups the fields
        /// under the id frmMainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// The same wrapper serves as help text, tooltip and visible text, so all three show the
        /// same caption.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if(this._spnPageTitle == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("Scope Information");
                this._spnPageTitle = new MVCViewSpan("Translator.Core.HorizontalLanguageDisplay.spnPageTitle") {
                        Controller = this,
                        Id = "spnPageTitle",
                        HelpText = __helpText,
                        Title = __helpText,
                        Text = __helpText
                    };
                // When the text is a format wrapper, each format value becomes an entry with an
                // empty key. For example, values "A" and one with no value produce
                // [{key:"",value:"A"},{key:"",value:""}], and this list is written to the
                // data-sentencevalues attribute.
                if (this._spnPageTitle.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var format = this._spnPageTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in format.Values)
                    {
                        values.Add(new { key = String.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }
                    this._spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                this.ViewData["spnPageTitle"] = this._spnPageTitle;
            }
        }
        
        /// <summary>
        /// Link back to the management list. OpenInNewWindow is a delegate that returns false each
        /// time it is evaluated, so the target opens in the same window.
        /// </summary>
        public virtual void InitializeBackToManagementElement()
        {
            if(this._lnkBackToManagement == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("Go To Management");
                this._lnkBackToManagement = new MVCViewLink("Translator.Core.HorizontalLanguageDisplay.lnkBackToManagement") {
                        Controller = this,
                        Id = "lnkBackToManagement",
                        HelpText = __helpText,
                        Title = __helpText,
                        Text = __helpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                    };
                if (this._lnkBackToManagement.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var format = this._lnkBackToManagement.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in format.Values)
                    {
                        values.Add(new { key = String.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }
                    this._lnkBackToManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Unlike the breadcrumb triggers, this trigger sets no ReleaseName; it targets
                // HorizontalLanguageManagement.Index in the Core area.
                this._lnkBackToManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "HorizontalLanguageManagement",
                            ActionName = "Index"
                        });
                this.ViewData["lnkBackToManagement"] = this._lnkBackToManagement;
                // The key passed here is the target's Controller.Action pair, so it must stay in
                // step with the trigger above if that target changes.
                this.GetServiceActionConfiguration(new string[] {
                            "HorizontalLanguageManagement.Index"}, this._lnkBackToManagement);
            }
        }
        
        /// <summary>
        /// Top edit button that redirects to HorizontalLanguageEdit.Update. It is styled as a small
        /// main button, which the lower btnEdit is not.
        /// </summary>
        public virtual void InitializeTopEditElement()
        {
            if(this._btnTopEdit == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("Edit");
                this._btnTopEdit = new MVCViewButton("Translator.Core.HorizontalLanguageDisplay.btnTopEdit") {
                        Controller = this,
                        Id = "btnTopEdit",
                        CssClass = "btn btn-sm btn-main",
                        HelpText = __helpText,
                        Title = __helpText,
                        Text = __helpText
                    };
                if (this._btnTopEdit.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var format = this._btnTopEdit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in format.Values)
                    {
                        values.Add(new { key = String.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }
                    this._btnTopEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                this._btnTopEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "HorizontalLanguageEdit",
                            ActionName = "Update",
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument> {
                                    new MVCViewArgument() {
                                            // The id is read when the element is built, not when
                                            // it is clicked. So HorizontalLanguageToDisplay.Value
                                            // must already be filled, or this line throws a
                                            // NullReferenceException.
                                            Name = "id",
                                            Value = Model.HorizontalLanguageToDisplay.Value.Id
                                        }})
                        });
                this.ViewData["btnTopEdit"] = this._btnTopEdit;
                this.GetServiceActionConfiguration(new string[] {
                            "HorizontalLanguageEdit.Update"}, this._btnTopEdit);
            }
        }
        
        /// <summary>
        /// Name field. Value is captured from the model now, while ValueNode is a lambda that reads
        /// the same model node again whenever it is evaluated.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if(this._txtName == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("");
                this._txtName = new MVCViewTextBox("Translator.Core.HorizontalLanguageDisplay.txtName") {
                        Controller = this,
                        Id = "txtName",
                        Name = "txtName",
                        ValueNode = () => Model.HorizontalLanguageToDisplay.Value.Name,
                        HelpText = __helpText,
                        Title = __helpText,
                        Value = Model.HorizontalLanguageToDisplay.Value.Name,
                        MaxLength = 100
                    };
                this.ViewData["txtName"] = this._txtName;
                // The node identifier ties the model's Name node to the element name txtName.
                // Assigning it back to the node on the next line lets the node find its field and
                // label.
                var __txtNameNodeId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToDisplay.Value.Name) {
                            Name = "txtName"
                        };
                Model.HorizontalLanguageToDisplay.Value.Name.NodeId = __txtNameNodeId;
                // The label text is kept on the node identifier, and the visible MVCViewLabel
                // reuses that same wrapper, so both show "Name:".
                __txtNameNodeId.Label = new StringValueWrapper("Name:");
                MVCViewLabel __txtNameLabel = new MVCViewLabel("Translator.Core.HorizontalLanguageDisplay.txtName") {
                        Id = "NameLabel",
                        Controller = this,
                        Text = __txtNameNodeId.Label
                    };
                this._txtName.AssociatedLabel = __txtNameLabel;
            }
        }
        
        /// <summary>
        /// Code field, built the same way as Name but limited to 200 characters instead of 100.
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            if(this._txtCode == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("");
                this._txtCode = new MVCViewTextBox("Translator.Core.HorizontalLanguageDisplay.txtCode") {
                        Controller = this,
                        Id = "txtCode",
                        Name = "txtCode",
                        ValueNode = () => Model.HorizontalLanguageToDisplay.Value.Code,
                        HelpText = __helpText,
                        Title = __helpText,
                        Value = Model.HorizontalLanguageToDisplay.Value.Code,
                        MaxLength = 200
                    };
                this.ViewData["txtCode"] = this._txtCode;
                var __txtCodeNodeId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToDisplay.Value.Code) {
                            Name = "txtCode"
                        };
                Model.HorizontalLanguageToDisplay.Value.Code.NodeId = __txtCodeNodeId;
                __txtCodeNodeId.Label = new StringValueWrapper("Code:");
                MVCViewLabel __txtCodeLabel = new MVCViewLabel("Translator.Core.HorizontalLanguageDisplay.txtCode") {
                        Id = "CodeLabel",
                        Controller = this,
                        Text = __txtCodeNodeId.Label
                    };
                this._txtCode.AssociatedLabel = __txtCodeLabel;
            }
        }
        
        /// <summary>
        /// Description field, built the same way as Name but with no MaxLength set.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if(this._txtDescription == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("");
                this._txtDescription = new MVCViewTextBox("Translator.Core.HorizontalLanguageDisplay.txtDescription") {
                        Controller = this,
                        Id = "txtDescription",
                        Name = "txtDescription",
                        ValueNode = () => Model.HorizontalLanguageToDisplay.Value.Description,
                        HelpText = __helpText,
                        Title = __helpText,
                        Value = Model.HorizontalLanguageToDisplay.Value.Description
                    };
                this.ViewData["txtDescription"] = this._txtDescription;
                var __txtDescriptionNodeId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToDisplay.Value.Description) {
                            Name = "txtDescription"
                        };
                Model.HorizontalLanguageToDisplay.Value.Description.NodeId = __txtDescriptionNodeId;
                __txtDescriptionNodeId.Label = new StringValueWrapper("Description:");
                MVCViewLabel __txtDescriptionLabel = new MVCViewLabel("Translator.Core.HorizontalLanguageDisplay.txtDescription") {
                        Id = "DescriptionLabel",
                        Controller = this,
                        Text = __txtDescriptionNodeId.Label
                    };
                this._txtDescription.AssociatedLabel = __txtDescriptionLabel;
            }
        }
        
        /// <summary>
        /// Market is shown disabled. Its node is Model.SelectedMarket itself, not a property of the
        /// displayed record, and it is filled separately by FillModel.
        /// </summary>
        public virtual void InitializeMarketElement()
        {
            if(this._txtMarket == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("");
                this._txtMarket = new MVCViewTextBox("Translator.Core.HorizontalLanguageDisplay.txtMarket") {
                        Controller = this,
                        Id = "txtMarket",
                        Name = "txtMarket",
                        ValueNode = () => Model.SelectedMarket,
                        IsEnabled = false,
                        HelpText = __helpText,
                        Title = __helpText,
                        Value = Model.SelectedMarket
                    };
                this.ViewData["txtMarket"] = this._txtMarket;
                var __txtMarketNodeId = new MVCViewElementNodeIdentifier(Model.SelectedMarket) {
                            Name = "txtMarket"
                        };
                Model.SelectedMarket.NodeId = __txtMarketNodeId;
                __txtMarketNodeId.Label = new StringValueWrapper("Market:");
                MVCViewLabel __txtMarketLabel = new MVCViewLabel("Translator.Core.HorizontalLanguageDisplay.txtMarket") {
                        Id = "MarketLabel",
                        Controller = this,
                        Text = __txtMarketNodeId.Label
                    };
                this._txtMarket.AssociatedLabel = __txtMarketLabel;
            }
        }
        
        /// <summary>
        /// Portal field, disabled and bound to Model.SelectedPortal in the same way as Market.
        /// </summary>
        public virtual void InitializePortalElement()
        {
            if(this._txtPortal == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("");
                this._txtPortal = new MVCViewTextBox("Translator.Core.HorizontalLanguageDisplay.txtPortal") {
                        Controller = this,
                        Id = "txtPortal",
                        Name = "txtPortal",
                        ValueNode = () => Model.SelectedPortal,
                        IsEnabled = false,
                        HelpText = __helpText,
                        Title = __helpText,
                        Value = Model.SelectedPortal
                    };
                this.ViewData["txtPortal"] = this._txtPortal;
                var __txtPortalNodeId = new MVCViewElementNodeIdentifier(Model.SelectedPortal) {
                            Name = "txtPortal"
                        };
                Model.SelectedPortal.NodeId = __txtPortalNodeId;
                __txtPortalNodeId.Label = new StringValueWrapper("Portal:");
                MVCViewLabel __txtPortalLabel = new MVCViewLabel("Translator.Core.HorizontalLanguageDisplay.txtPortal") {
                        Id = "PortalLabel",
                        Controller = this,
                        Text = __txtPortalNodeId.Label
                    };
                this._txtPortal.AssociatedLabel = __txtPortalLabel;
            }
        }
        
        /// <summary>
        /// Company field, disabled and bound to Model.SelectedCompany in the same way as Market.
        /// </summary>
        public virtual void InitializeCompanyElement()
        {
            if(this._txtCompany == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("");
                this._txtCompany = new MVCViewTextBox("Translator.Core.HorizontalLanguageDisplay.txtCompany") {
                        Controller = this,
                        Id = "txtCompany",
                        Name = "txtCompany",
                        ValueNode = () => Model.SelectedCompany,
                        IsEnabled = false,
                        HelpText = __helpText,
                        Title = __helpText,
                        Value = Model.SelectedCompany
                    };
                this.ViewData["txtCompany"] = this._txtCompany;
                var __txtCompanyNodeId = new MVCViewElementNodeIdentifier(Model.SelectedCompany) {
                            Name = "txtCompany"
                        };
                Model.SelectedCompany.NodeId = __txtCompanyNodeId;
                __txtCompanyNodeId.Label = new StringValueWrapper("Company:");
                MVCViewLabel __txtCompanyLabel = new MVCViewLabel("Translator.Core.HorizontalLanguageDisplay.txtCompany") {
                        Id = "CompanyLabel",
                        Controller = this,
                        Text = __txtCompanyNodeId.Label
                    };
                this._txtCompany.AssociatedLabel = __txtCompanyLabel;
            }
        }
        
        /// <summary>
        /// Lower edit button with the same target and id argument as btnTopEdit, so it has the same
        /// precondition that the record is loaded.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if(this._btnEdit == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("Edit");
                this._btnEdit = new MVCViewButton("Translator.Core.HorizontalLanguageDisplay.btnEdit") {
                        Controller = this,
                        Id = "btnEdit",
                        HelpText = __helpText,
                        Title = __helpText,
                        Text = __helpText
                    };
                if (this._btnEdit.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var format = this._btnEdit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in format.Values)
                    {
                        values.Add(new { key = String.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }
                    this._btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                this._btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "HorizontalLanguageEdit",
                            ActionName = "Update",
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument> {
                                    new MVCViewArgument() {
                                            Name = "id",
                                            Value = Model.HorizontalLanguageToDisplay.Value.Id
                                        }})
                        });
                this.ViewData["btnEdit"] = this._btnEdit;
                this.GetServiceActionConfiguration(new string[] {
                            "HorizontalLanguageEdit.Update"}, this._btnEdit);
            }
        }
        
        /// <summary>
        /// Cancel works only in the browser: it calls the page script historyGoBack and gets no
        /// service action configuration, so the server is never called.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if(this._btnCancel == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("Cancel");
                this._btnCancel = new MVCViewButton("Translator.Core.HorizontalLanguageDisplay.btnCancel") {
                        Controller = this,
                        Id = "btnCancel",
                        HelpText = __helpText,
                        Title = __helpText,
                        Text = __helpText
                    };
                if (this._btnCancel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var format = this._btnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in format.Values)
                    {
                        values.Add(new { key = String.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }
                    this._btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                this._btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                            MethodName = "historyGoBack"
                        });
                this.ViewData["btnCancel"] = this._btnCancel;
            }
        }

        /// <summary>
        /// Screen number span; its help text, tooltip and text all come from the perspective
        /// placeholder methods, keyed by "ScreenNumber".
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (this._spnScreenNumber == null)
            {
                this._spnScreenNumber = new MVCViewSpan(null);
                this._spnScreenNumber.Controller = this;
                this._spnScreenNumber.Id = "spnScreenNumber";

                // For any perspective other than Default, each of the three placeholder methods
                // returns null, so the span is built with null help text, title and text.
                this._spnScreenNumber.HelpText = this.InitializePerspectivePlaceholderHelpText("ScreenNumber");
                this._spnScreenNumber.Title = this.InitializePerspectivePlaceholderToolTip("ScreenNumber");
                this._spnScreenNumber.Text = this.InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);

                this.InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);

                this.ViewData["spnScreenNumber"] = this._spnScreenNumber;
            }
        }

        public virtual void InitializeHelpElement()
        {
            if(this._lnkHelp == null)
            {
                StringValueWrapper __helpText = new StringValueWrapper("Help");
                this._lnkHelp = new MVCViewLink("Translator.Core.HorizontalLanguageDisplay.lnkHelp") {
                        Controller = this,
                        Id = "lnkHelp",
                        HelpText = __helpText,
                        Title = __helpText,
                        Text = __helpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                    };
                if (this._lnkHelp.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var format = this._lnkHelp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in format.Values)
                    {
                        values.Add(new { key = String.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }
                    this._lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                this._lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = "Common",
                            ControllerName = "Help",
                            ActionName = "Index"
                        });
                this.ViewData["lnkHelp"] = this._lnkHelp;
                this.GetServiceActionConfiguration(new string[] {
                            "Help.Index"}, this._lnkHelp);
            }
        }
        
        /// <summary>
        /// The base initialization runs first and OnAfterInitializeElements runs last, so that hook
        /// sees every element built. Because each builder checks for null, a second call reuses the
        /// existing elements instead of rebuilding them.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeScreenNumberElement();
            this.InitializeHelpElement();
            this.InitializePageTitleElement();
            this.InitializeBackToManagementElement();
            this.InitializeTopEditElement();
            this.InitializeNameElement();
            this.InitializeCodeElement();
            this.InitializeDescriptionElement();
            this.InitializeMarketElement();
            this.InitializePortalElement();
            this.InitializeCompanyElement();
            this.InitializeEditElement();
            this.InitializeCancelElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the placeholder text for a key under the model's current perspective. Only the
        /// pair (Default, "ScreenNumber") produces a value, "TBD"; it also sets a sentence code on
        /// the element when one is given. Every other pair returns null and leaves the element
        /// untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> perspectiveValue = null;
            var perspective = this.Model.CurrentPerspective;
            switch (perspective)
            {
                case HorizontalLanguageDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        perspectiveValue = new StringValueWrapper("TBD");
                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageDisplay.Default_ScreenNumber");
                        }
                    }
                    break;
            }
            return perspectiveValue;
        }

        /// <summary>
        /// Help text counterpart of InitializePerspectivePlaceholderValue: an empty string for
        /// (Default, "ScreenNumber") and null for any other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> perspectiveValue = null;
            var perspective = this.Model.CurrentPerspective;
            switch (perspective)
            {
                case HorizontalLanguageDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        perspectiveValue = new StringValueWrapper("");
                    }
                    break;
            }
            return perspectiveValue;
        }

        /// <summary>
        /// Tooltip counterpart with the same rule: an empty string for (Default, "ScreenNumber")
        /// and null for any other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> perspectiveValue = null;
            var perspective = this.Model.CurrentPerspective;
            switch (perspective)
            {
                case HorizontalLanguageDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        perspectiveValue = new StringValueWrapper("");
                    }
                    break;
            }
            return perspectiveValue;
        }
        
        /// <summary>
        /// Resets every element field so the next InitializeElements call rebuilds them from the
        /// current model. The breadcrumb and the cached screen-code list are not cleared here.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._spnPageTitle = null;
            this._lnkBackToManagement = null;
            this._btnTopEdit = null;
            this._txtName = null;
            this._txtCode = null;
            this._txtDescription = null;
            this._txtMarket = null;
            this._txtPortal = null;
            this._txtCompany = null;
            this._btnEdit = null;
            this._btnCancel = null;
            this._spnScreenNumber = null;
            this._lnkHelp = null;
        }
        
        /// <summary>
        /// No default values are set for this model; Index still calls this after
        /// ProcessIndexBoundArguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Posted form values are not copied into the model here; the page only displays data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Passes the nullable perspective through unchanged, while Index replaces null with
        /// Default.
        /// </summary>
        protected override HorizontalLanguageDisplayModel CreateModel()
        {
            return new HorizontalLanguageDisplayModel(HorizontalLanguageDisplayInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Handles GET only. The id is stored first so that model setup and subclasses can use it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id)
        {
            this._indexId = id;
            // When model storage is off, this block is skipped and Index does not create a fresh
            // model here.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The model always starts with the Index init action. That is what makes
                // GetHyperLink and FillInitModelRequestMessage take their Index branches.
                base.Model = new HorizontalLanguageDisplayModel(HorizontalLanguageDisplayInitActionEnum.Index, _currentPerspective.HasValue?(HorizontalLanguageDisplayPerspectiveEnum)_currentPerspective.Value:HorizontalLanguageDisplayPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult for AJAX requests that fail the credit or before-action check;
            // those requests only get a message added.
            ActionResult result = new EmptyResult();
            // The credit check runs before any model loading, so a caller without credits never
            // reaches the service call.
            if (HasCreditsToPerformAction("HorizontalLanguageDisplay.Index"))
            {
                if(this.ExecuteBeforeActionMetaAction("Index"))
                {
                    
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only after a successful action. The key is ScreenCode
                    // plus ".HorizontalLanguageDisplay.Index", which gives
                    // "Translator.Core.HorizontalLanguageDisplay.HorizontalLanguageDisplay.Index".
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageDisplay.Index", "HorizontalLanguageDisplay", "Translator");
                    }
                }        
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // Full-page requests still render the view, with the failure message, so the
                    // user sees a page instead of an empty response.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the model, then builds elements and view actions, then renders the view. If
        /// InitModel started a redirect, nothing is built and an empty result is returned.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is rendered with no elements or view
            // actions built by this method.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link back to this page that carries the current perspective; under
        /// Default the result is "Core/HorizontalLanguageDisplay/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("Core/HorizontalLanguageDisplay/Index");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLinkBuilder.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or when the init action has no matching case; Index
        /// is the only init action handled.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if(this.Model != null)
            {
                switch(this.Model.InitAction)
                {
                    case HorizontalLanguageDisplayInitActionEnum.Index:
                        hyperLink = this.GetIndexHyperLink();
                        break;
                }     
            }   
            return hyperLink;
        }
        
        /// <summary>
        /// With no model, the fixed id is returned. With a model, only the Default perspective maps
        /// to that id and any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if(this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case HorizontalLanguageDisplayPerspectiveEnum.Default:
                        pageId = "18000096";
                        break;
                }                    
            }        
            else
            {
                pageId = "18000096";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, this has no fallback: it returns null when there is no model or the
        /// perspective is not Default.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if(this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case HorizontalLanguageDisplayPerspectiveEnum.Default:
                        packageId = "core.18000096";
                        break;
                }                    
            }        
            return packageId;
        }
        
        /// <summary>
        /// When AvoidCallingInitTransaction is set, the service is not called and the model keeps
        /// whatever it held when created.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitHorizontalLanguageDisplayModelResponseMessage resp = null;
                // The proxy is disposed as soon as the call returns, before FillModel runs, so
                // FillModel works only on the returned response.
                using (var proxy = new CoreServiceClient())
                {
                    var req = new InitHorizontalLanguageDisplayModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = proxy.InitHorizontalLanguageDisplayModel(req);
                }
                this.FillModel(resp);
                // The page name is set after FillModel, so it replaces any CurrentPageName that
                // FillModel or OnAfterFillModel may have set.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguageDisplay"));
            }
        }
        
        /// <summary>
        /// Copies each non-null part of the response into the model and records it as OriginalValue
        /// too. Parts that come back null leave the model's current value and OriginalValue
        /// unchanged.
        /// </summary>
        protected virtual void FillModel(InitHorizontalLanguageDisplayModelResponseMessage resp)
        {
            if (resp.HorizontalLanguageToDisplay != null)
            {
                // The adapter is given the existing value together with the response record and
                // its result replaces Value, so the Name, Code and Description nodes come from
                // this call.
                this.Model.HorizontalLanguageToDisplay.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.HorizontalLanguageToDisplay.Value, resp.HorizontalLanguageToDisplay);
                this.Model.HorizontalLanguageToDisplay.OriginalValue = this.Model.HorizontalLanguageToDisplay.Value;
                
            }
            if (resp.SelectedMarket != null)
            {
                this.Model.SelectedMarket.Value = resp.SelectedMarket;
                this.Model.SelectedMarket.OriginalValue = this.Model.SelectedMarket.Value;
                
            }
            if (resp.SelectedPortal != null)
            {
                this.Model.SelectedPortal.Value = resp.SelectedPortal;
                this.Model.SelectedPortal.OriginalValue = this.Model.SelectedPortal.Value;
                
            }
            if (resp.SelectedCompany != null)
            {
                this.Model.SelectedCompany.Value = resp.SelectedCompany;
                this.Model.SelectedCompany.OriginalValue = this.Model.SelectedCompany.Value;
                
            }
            // Runs after all four parts have been copied, so the hook sees the fully loaded model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Tells the service which init action is loading the model; only Index is handled, and it
        /// is sent as the enum name "Index".
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitHorizontalLanguageDisplayModelRequestMessage req)
        {
            if (Model.InitAction == HorizontalLanguageDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = HorizontalLanguageDisplayInitActionEnum.Index.ToString();
            }
        }
    }
}
