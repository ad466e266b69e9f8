/*
 * Builds, on demand, the view elements of a sentence display screen and publishes each one in
 * ViewData for the view to render. Every Initialize method builds its element only while the
 * backing field is null, so later calls reuse the stored element. Each element gets a reference to
 * this controller and an Id, which is also its ViewData key. Labelled elements share one label
 * wrapper for help text, title and text. Navigation elements also get a target and are passed to
 * GetServiceActionConfiguration, and the edit buttons read ids from the Model while they are
 * built.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    #region Using Directives
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.Translator.Mvc.Core.Models;

    #endregion
    
    /// <summary>
    /// The base Generated Controller for the SentenceDisplay
    /// </summary>
    public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<SentenceDisplayModel> { 
        #region Constants
        /// <summary>
        /// The Area Name
        /// </summary>
        private const string AREA_NAME = "Core";
        /// <summary>
        /// The Controller Name
        /// </summary>
        private const string CONTROLLER_NAME = "SentenceDisplay";
        /// <summary>
        /// The View Name
        /// </summary>
        private const string VIEW_NAME = "SentenceDisplay";
        #endregion
        
        #region Member Fields
        /// <summary>
        /// Availables perspectives for Placeholders
        /// </summary>
        private SentenceDisplayPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Availables initialization Actions for Placeholders
        /// </summary>
        private SentenceDisplayInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// View Elements
        /// </summary>
        protected MVCViewSpan _spnFallbackSentence;
            /// <summary>
            /// These element fields stay null until their Initialize method runs. The null check in
            /// each method is what limits building to once per controller instance, so setting a
            /// field back to null lets its element be rebuilt on the next call.
            /// </summary>
            protected MVCViewSpan _spnSentenceInformation;
            protected MVCViewSpan _spnTranslation;
            protected MVCViewForm _frmMainForm;
            protected MVCViewSpan _spnPageTitle;
            protected MVCViewLink _lnkBackToManagement;
            protected MVCViewButton _btnTopEdit;
            protected MVCViewButton _btnTopEditGroup;
            protected MVCViewTextBox _txtSentenceGroupCode;
            protected MVCViewTextBox _txtSentenceGroupType;
            protected MVCViewGrid _grdSentences;
            protected MVCViewLink _lnkLinkChangePagingStyle;
            protected MVCViewTextBox _txtCode;
            protected MVCViewTextBox _txtSentenceType;
            protected MVCViewTextBox _txtFallBackSentence;
            protected MVCViewSelect _selScope;
            protected MVCViewGrid _grdSentenceValues;
            protected MVCViewButton _btnEdit;
            protected MVCViewButton _btnEditGroup;
            protected MVCViewButton _btnCancel;
            protected MVCViewSpan _spnScreenNumber;
            protected MVCViewLink _lnkHelp;
        
        /// <summary>
        /// Stores the Index Argument for the Action SentenceDisplay.SignalRefreshCurrentForSentence
        /// </summary>
        private long? _indexId;
        
        /// <summary>
        /// Stores the IndexGroup Argument for the Action SentenceDisplay.SignalRefreshCurrentForSentenceGroup
        /// </summary>
        private long? _indexGroupId;
        
        /// <summary>
        /// Stores the RefreshSentenceValuesGridSelectedSentenceId Argument for the Action SentenceDisplay.SignalRefreshSentenceValuesGridWithSelectedSentence
        /// </summary>
        private long? _refreshSentenceValuesGridSelectedSentenceId;
    
        /// <summary>
        /// Stores the SelectHorizontalLanguageSelectedHorizontalLanguageId Argument for the Action SentenceDisplay.SignalSelectHorizontalLanguageFromDetailsGrid
        /// </summary>
        private long? _selectHorizontalLanguageSelectedHorizontalLanguageId;
        #endregion
        
        #region Constructors and Destructors
        #endregion Constructors and Destructors
        
        #region Properties
    
        /// <summary>
        /// Gets the Release Name
        /// </summary>
        public override string ReleaseName {
            get { 
                return "Translator";
            }
        }
    
        /// <summary>
        /// Gets the name of the Area for this controller
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;    
            }
        }
    
        /// <summary>
        /// Gets the name of the Controller
        /// </summary>
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;    
            }
        }

        /// <summary>
        /// Gets the View Name
        /// </summary>
        public override string ViewName {
            get {
                return VIEW_NAME;    
            }
        }
        
        /// <summary>
        /// Gets the ScreenCode for the Controller
        /// </summary>
        public override string ScreenCode { 
            get { 
                // Equal to ReleaseName, AreaName and ViewName joined by dots: Translator + Core +
                // SentenceDisplay. The element names passed to the constructors below extend this
                // string with the element Id, for example
                // Translator.Core.SentenceDisplay.btnTopEdit, so renaming the screen means
                // changing those literals as well.
                return "Translator.Core.SentenceDisplay";
            } 
        }
        #endregion Properties
    
        #region Action Arguments
    
        /// <summary>
        /// Gets or sets the value of the Index Argument for the Action SentenceDisplay.SignalRefreshCurrentForSentence
        /// </summary>
        public long? IndexId {
            // Nullable so that an argument that was never supplied stays null instead of reading
            // as 0. This property and the three below only relay their backing fields and do no
            // validation.
            get { return _indexId; }
            set { _indexId = value; }
        }
        
        /// <summary>
        /// Gets or sets the value of the IndexGroup Argument for the Action SentenceDisplay.SignalRefreshCurrentForSentenceGroup
        /// </summary>
        public long? IndexGroupId {
            get { return _indexGroupId; }
            set { _indexGroupId = value; }
        }
        
        /// <summary>
        /// Gets or sets the value of the RefreshSentenceValuesGridSelectedSentenceId Argument for the Action SentenceDisplay.SignalRefreshSentenceValuesGridWithSelectedSentence
        /// </summary>
        public long? RefreshSentenceValuesGridSelectedSentenceId {
            get { return _refreshSentenceValuesGridSelectedSentenceId; }
            set { _refreshSentenceValuesGridSelectedSentenceId = value; }
        }
        
        /// <summary>
        /// Gets or sets the value of the SelectHorizontalLanguageSelectedHorizontalLanguageId Argument for the Action SentenceDisplay.SignalSelectHorizontalLanguageFromDetailsGrid
        /// </summary>
        public long? SelectHorizontalLanguageSelectedHorizontalLanguageId {
            get { return _selectHorizontalLanguageSelectedHorizontalLanguageId; }
            set { _selectHorizontalLanguageSelectedHorizontalLanguageId = value; }
        }
        #endregion
        
        #region Properties - Placeholders Configurations
        #endregion

        /// <summary>
        /// Available Screen Codes
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets the List of Available Screen Codes
        /// </summary>
        /// <returns>List of available Screen Codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and reused afterwards, so every caller gets
            // the same instance, and entries one caller adds stay visible to later calls on this
            // controller.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        #region FallbackSentence Initialization
            
        /// <summary>
        /// Consolidates the Initialization for the View Element spnFallbackSentence onto a single method
        /// </summary>
        public virtual void InitializeFallbackSentenceElement() {
            // This guard makes the method safe to call repeatedly. A second call does not rebuild
            // the span or overwrite ViewData, so changes made to the existing span between calls
            // are kept.
            if (_spnFallbackSentence == null) {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same label.
                StringValueWrapper labelExpression = new StringValueWrapper("Fallback Sentence");
                
                // The constructor argument is ScreenCode followed by a dot and the element Id.
                _spnFallbackSentence = new MVCViewSpan("Translator.Core.SentenceDisplay.spnFallbackSentence") {
                    Controller = this,
                    Id = "spnFallbackSentence",
                    HelpText = labelExpression,
                    Title = labelExpression,
                    Text = labelExpression
                };
                    
                // Only a format wrapper has a Values list to export. For any other text wrapper
                // the block is skipped and no data-sentencevalues attribute is added.
                if (_spnFallbackSentence.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
    
                    var origvalues = (_spnFallbackSentence.Text as StringFormatValueWrapper);
                    foreach (var item1 in origvalues.Values)
                    {
                        // Each format value becomes one entry with an empty ToBeFormatted and
                        // either the value itself or an empty string when it has none. Example:
                        // values "Sentence" and an empty slot give [{ToBeFormatted:"",
                        // ToBeUsedWithFormat:"Sentence"}, {ToBeFormatted:"",
                        // ToBeUsedWithFormat:""}], so there is one entry per position.
                        values.Add(new { ToBeFormatted = string.Empty, ToBeUsedWithFormat =(item1.HasValue?item1.Value:string.Empty) });
                    }
                    // The list is serialized with the HTML-attribute helper so the JSON can be
                    // stored as the value of the data-sentencevalues attribute.
                    _spnFallbackSentence.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The ViewData key equals the element Id, so any code that reads the element from
                // ViewData must use the same string.
                this.ViewData["spnFallbackSentence"] = _spnFallbackSentence;
            }
        }
        #endregion FallbackSentence
            
        #region SentenceInformation Initialization
            
        /// <summary>
        /// Consolidates the Initialization for the View Element spnSentenceInformation onto a single method
        /// </summary>
        public virtual void InitializeSentenceInformationElement() {
            // Follows the same build-once pattern as the fallback sentence span. Only the label,
            // the Id and the ViewData key differ.
            if (_spnSentenceInformation == null) {
                StringValueWrapper labelExpression = new StringValueWrapper("Sentence Information");
                
                _spnSentenceInformation = new MVCViewSpan("Translator.Core.SentenceDisplay.spnSentenceInformation") {
                    Controller = this,
                    Id = "spnSentenceInformation",
                    HelpText = labelExpression,
                    Title = labelExpression,
                    Text = labelExpression
                };
                    
                if (_spnSentenceInformation.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
    
                    var origvalues = (_spnSentenceInformation.Text as StringFormatValueWrapper);
                    foreach (var item1 in origvalues.Values)
                    {
                        values.Add(new { ToBeFormatted = string.Empty, ToBeUsedWithFormat =(item1.HasValue?item1.Value:string.Empty) });
                    }
                    _spnSentenceInformation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                this.ViewData["spnSentenceInformation"] = _spnSentenceInformation;
            }
        }
        #endregion SentenceInformation
            
        #region Translation Initialization
            
        /// <summary>
        /// Consolidates the Initialization for the View Element spnTranslation onto a single method
        /// </summary>
        public virtual void InitializeTranslationElement() {
            // Same structure again, with the label Translation.
            if (_spnTranslation == null) {
                StringValueWrapper labelExpression = new StringValueWrapper("Translation");
                
                _spnTranslation = new MVCViewSpan("Translator.Core.SentenceDisplay.spnTranslation") {
                    Controller = this,
                    Id = "spnTranslation",
                    HelpText = labelExpression,
                    Title = labelExpression,
                    Text = labelExpression
                };
                    
                if (_spnTranslation.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
    
                    var origvalues = (_spnTranslation.Text as StringFormatValueWrapper);
                    foreach (var item1 in origvalues.Values)
                    {
                        values.Add(new { ToBeFormatted = string.Empty, ToBeUsedWithFormat =(item1.HasValue?item1.Value:string.Empty) });
                    }
                    _spnTranslation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                this.ViewData["spnTranslation"] = _spnTranslation;
            }
        }
        #endregion Translation
            
        #region MainForm Initialization
            
        /// <summary>
        /// Consolidates the Initialization for the View Element frmMainForm onto a single method
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if (_frmMainForm == null) {
                // Unlike the labelled elements, the form is built with a null name and no text,
                // help text or title. It only gets the controller reference and an Id.
                _frmMainForm = new MVCViewForm(null) {
                    Controller = this,
                    Id = "frmMainForm"
                };
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        #endregion MainForm

        #region PageTitle Initialization
            
        /// <summary>
        /// Consolidates the Initialization for the View Element spnPageTitle onto a single method
        /// </summary>
        public virtual void InitializePageTitleElement() {
            if (_spnPageTitle == null) {
                // Built with a null name. Its help text and tooltip come from the perspective
                // placeholder named Title rather than from a fixed label.
                _spnPageTitle = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "spnPageTitle",
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                };
                // Text is assigned after construction because the placeholder lookup receives the
                // span itself, and the span is not yet stored in the field inside its own object
                // initializer.
                _spnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
                //Initializes the PlaceholderExpression if needed
                InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
                this.ViewData["spnPageTitle"] = _spnPageTitle;
            }
        }
        #endregion PageTitle

        #region BackToManagement Initialization
            
        /// <summary>
        /// Consolidates the Initialization for the View Element lnkBackToManagement onto a single method
        /// </summary>
        public virtual void InitializeBackToManagementElement() {
            // Builds the back link the same way as the spans, then adds a navigation target and
            // security.
            if (_lnkBackToManagement == null) {
                StringValueWrapper labelExpression = new StringValueWrapper("Back");
                
                // OpenInNewWindow is a delegate that returns false, so each evaluation of the
                // wrapper keeps the link in the current window.
                _lnkBackToManagement = new MVCViewLink("Translator.Core.SentenceDisplay.lnkBackToManagement") {
                    Controller = this,
                    Id = "lnkBackToManagement",
                    CssClass = "LinkBack",
                    HelpText = labelExpression,
                    Title = labelExpression,
                    Text = labelExpression,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                    
                if (_lnkBackToManagement.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
    
                    var origvalues = (_lnkBackToManagement.Text as StringFormatValueWrapper);
                    foreach (var item1 in origvalues.Values)
                    {
                        values.Add(new { ToBeFormatted = string.Empty, ToBeUsedWithFormat =(item1.HasValue?item1.Value:string.Empty) });
                    }
                    _lnkBackToManagement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // NAVIGATION: Redirect                
                _lnkBackToManagement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SentenceManagement", "Index", false));
                // The Href set just above is a URL for the Index action of SentenceManagement in
                // this same area, computed once when the link is built. The link is stored in
                // ViewData first and then passed to GetServiceActionConfiguration with the action
                // name SentenceManagement.Index, so that call receives the same instance the
                // ViewData entry holds.
                this.ViewData["lnkBackToManagement"] = _lnkBackToManagement;
                
                // Service Action Security
                this.GetServiceActionConfiguration(new string[] {"SentenceManagement.Index"}, _lnkBackToManagement);
            }
        }
        #endregion BackToManagement
            
        #region TopEdit Initialization
            
        /// <summary>
        /// Consolidates the Initialization for the View Element btnTopEdit onto a single method
        /// </summary>
        public virtual void InitializeTopEditElement() {
            // Builds the top Edit button once. Its style, btn btn-sm btn-main, is shared with the
            // group edit button.
            if (_btnTopEdit == null) {
                StringValueWrapper labelExpression = new StringValueWrapper("Edit");
                
                _btnTopEdit = new MVCViewButton("Translator.Core.SentenceDisplay.btnTopEdit") {
                    Controller = this,
                    Id = "btnTopEdit",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = labelExpression,
                    Title = labelExpression,
                    Text = labelExpression
                };
                    
                if (_btnTopEdit.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
    
                    var origvalues = (_btnTopEdit.Text as StringFormatValueWrapper);
                    foreach (var item1 in origvalues.Values)
                    {
                        values.Add(new { ToBeFormatted = string.Empty, ToBeUsedWithFormat =(item1.HasValue?item1.Value:string.Empty) });
                    }
                    _btnTopEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }   
                // The click trigger redirects to the Update action of SentenceEdit in area Core
                // and passes the displayed sentence id as the argument named id.
                _btnTopEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "SentenceEdit",
                        ActionName = "Update",
                        Arguments = 
                           new MVCViewArgumentCollection(new MVCViewArgument[] {
                               new MVCViewArgument() {
                                    // The id is read from Model.SentenceToDisplay when the button
                                    // is built, not when it is clicked. The Model and its
                                    // SentenceToDisplay must therefore be populated before this
                                    // method runs, and if the displayed sentence changes later,
                                    // the guard above keeps the old id.
                                    Name = "id",
                                    Value = this.Model.SentenceToDisplay.Value.Id
                               }
                           })
                   });
                   
                // Stored before the security call, in the same order as the back link. The action
                // name passed, SentenceEdit.Update, matches the controller and action the trigger
                // redirects to.
                this.ViewData["btnTopEdit"] = _btnTopEdit;
                
                // Service Action Security
                this.GetServiceActionConfiguration(new string[] {"SentenceEdit.Update"}, _btnTopEdit);
            }
        }
        #endregion TopEdit
            
        #region TopEditGroup Initialization
            
        /// <summary>
        /// Consolidates the Initialization for the View Element btnTopEditGroup onto a single method
        /// </summary>
        public virtual void InitializeTopEditGroupElement() {
            // Mirrors the Edit button but targets the sentence group. The style is the same and
            // the label is Edit Group.
            if (_btnTopEditGroup == null) {
                StringValueWrapper labelExpression = new StringValueWrapper("Edit Group");
                
                _btnTopEditGroup = new MVCViewButton("Translator.Core.SentenceDisplay.btnTopEditGroup") {
                    Controller = this,
                    Id = "btnTopEditGroup",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = labelExpression,
                    Title = labelExpression,
                    Text = labelExpression
                };
                    
                if (_btnTopEditGroup.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
    
                    var origvalues = (_btnTopEditGroup.Text as StringFormatValueWrapper);
                    foreach (var item1 in origvalues.Values)
                    {
                        values.Add(new { ToBeFormatted = string.Empty, ToBeUsedWithFormat =(item1.HasValue?item1.Value:string.Empty) });
                    }
                    _btnTopEditGroup.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }   
                // Redirects to UpdateGroup of SentenceEdit instead of Update, with the same single
                // argument named id.
                _btnTopEditGroup.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "SentenceEdit",
                        ActionName = "UpdateGroup",
                        Arguments = 
                           new MVCViewArgumentCollection(new MVCViewArgument[] {
                               new MVCViewArgument() {
                                    // The id is read from Model.CurrentGroup rather than
                                    // SentenceToDisplay, so this button needs a loaded group when
                                    // it is built. As with the Edit button, the value is fixed at
                                    // build time.
                                    Name = "id",
                                    Value = this.Model.CurrentGroup.Value.Id
                               }
                           })
                   });
                   
                // Published under btnTopEditGroup and then configured against
                // SentenceEdit.UpdateGroup, the same action its click redirects to.
                this.ViewData["btnTopEditGroup"] = _btnTopEditGroup;
                
                // Service Action Security
                this.GetServiceActionConfiguration(new string[] {"SentenceEdit.UpdateGroup"}, _btnTopEditGroup);
            }
        }
        #endregion TopEditGroup
    }
}
