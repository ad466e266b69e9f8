/*
 * Partial MVC controller for the company business card page, built on a generic controller base
 * typed to CompanyBusinessCardsModel. The Initialize*Element methods each build one view element
 * only while its field is still null, link it to a parent element, and bind its text to values
 * read from Model.Card; CleanElements nulls those fields so the next initialization pass rebuilds
 * them. The GET actions View and DownloadFenlalioTrustDocument share one pattern: model setup when
 * ModelStorageEnabled, a before-meta-action gate, the matching *Internal method, then the
 * after-meta-action. InitModelInternal loads the model through the business-cards service client,
 * and GetHyperLink, GetPageId and GetPackageId derive page metadata from the model's init action
 * and perspective.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    #region Public
    public abstract partial class CompanyBusinessCardsControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel>
	{
		#region ContactFax Elements
		/// <summary>
		/// Builds the fax span inside the fax contact div. Its text joins the fax label default and
		/// the card's fax number as "{0} {1}". A JSON attribute carries the translated label and
		/// the raw number so the page can use them.
		/// </summary>
		public virtual void InitializeFaxNumberElement()
		{
		    // The null check makes repeated calls do nothing once the span exists. CleanElements
		    // resets the field so the span can be built again.
		    if (_spnFaxNumber == null)
	        {
		        // One wrapper instance is shared by HelpText and Title, so both show the same
		        // label-plus-number string.
		        var spnFaxNumberPlaceholder=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
		        		{
		        		    FormatString= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} {1}"),
		        		    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.Fax.DefaultValue, Model.Card.Value.FaxNumber })
		        		    		    
		        		};
			 	// ParentElement reads _divContactFax at this moment. The fax div must already be
			 	// assigned, or this span keeps a null parent, and the null guard stops it from
			 	// ever being rebuilt with the right one.
			 	_spnFaxNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnFaxNumber")
					{
						Controller = this,
						Id = "spnFaxNumber",
						ParentElement=_divContactFax,
						HelpText=spnFaxNumberPlaceholder,
						Title=spnFaxNumberPlaceholder,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
		        		{
		        		    FormatString= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} {1}"),
		        		    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.Fax.DefaultValue, Model.Card.Value.FaxNumber })
		        		    		    
		        		}
					};
				// The attribute is only written when Text is a format wrapper, because the two
				// serialized entries match its two "{0} {1}" slots.
				if (_spnFaxNumber.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// The entries are anonymous objects with an empty Name. The first is the label
					// from TranslatorValueWrapper, which looks it up by the fax screen code in the
					// Businesscards scope with the default text as fallback. The second is the fax
					// number as text, or an empty string when the card has no value, so a missing
					// number serializes as "" rather than failing on .Value.
					var spnFaxNumberSentenceValues = new List<object>(){
						new { Name=string.Empty, Value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
        			{
        			    ScreenCode = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.Fax.ScreenCode,
        			    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Businesscards,
        			    DefaultValue = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.Fax.DefaultValue
        			}.Value },new { Name=string.Empty, Value = (Model.Card.Value.FaxNumber.HasValue? Model.Card.Value.FaxNumber.Value.ToString():string.Empty) }};
					// JsonHelper turns the list into a string suited to an HTML attribute value
					// under the data-sentencevalues key.
					_spnFaxNumber.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnFaxNumberSentenceValues);
				}
			}
		}
		#endregion
		#region ContactFaxbr1 Elements
		/// <summary>
		/// Adds a line-break element under the fax div. Like the span, it is created once until
		/// CleanElements clears it.
		/// </summary>
		public virtual void InitializeContactFaxbr1Element()
		{
		    if (_divContactFaxBrkbr1 == null)
	        {
			 	_divContactFaxBrkbr1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
					{
						Controller = this,
						Id = "divContactFax_brkbr1",
						ParentElement=_divContactFax
					};
			}
		}
		#endregion
		#region ContactEmail Elements
		/// <summary>
		/// Builds the email contact div and its single child span. Visibility is a delegate, so the
		/// card's email is checked each time the wrapper is evaluated, not once at build time.
		/// </summary>
		public virtual void InitializeContactEmailElement()
		{
		    
		    if (_divContactEmail == null)
	        {
		        // The div sits under the supplier contacts table cell and is hidden when
		        // EmailAddress has no value.
		        _divContactEmail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(){Controller=this,Id="divContactEmail",IsVisible= new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>Model.Card.Value.EmailAddress.HasValue),ParentElement=_tblSupplierContactTableTrSupplierContactsTdSupplierContacts};
		        // The child collection must exist before the span is added on the next lines.
		        _divContactEmail.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        // This runs after _divContactEmail is assigned, because the span captures that
		        // field as its ParentElement while it is being built.
		        InitializeEmailAdressElement();
		        _divContactEmail.ChildElements.Add(_spnEmailAdress);
			}
		}
		#endregion
		#region EmailAdress Elements
		/// <summary>
		/// Email counterpart of the fax span, with the same "{0} {1}" label-plus-value text and the
		/// same data-sentencevalues attribute. It also has its own IsVisible delegate tied to
		/// EmailAddress.HasValue.
		/// </summary>
		public virtual void InitializeEmailAdressElement()
		{
		    if (_spnEmailAdress == null)
	        {
	        var spnEmailAdressPlaceholder=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
		        		{
		        		    FormatString= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} {1}"),
		        		    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.Email.DefaultValue, Model.Card.Value.EmailAddress })
		        		    		    
		        		};
			 	// ParentElement reads _divContactEmail here, so InitializeContactEmailElement
			 	// assigns that div before calling this method.
			 	_spnEmailAdress = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnEmailAdress")
					{
						Controller = this,
						Id = "spnEmailAdress",
						ParentElement=_divContactEmail,
						HelpText=spnEmailAdressPlaceholder,
						Title=spnEmailAdressPlaceholder,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
		        		{
		        		    FormatString= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} {1}"),
		        		    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.Email.DefaultValue, Model.Card.Value.EmailAddress })
		        		    		    
		        		},		        
						IsVisible= new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>Model.Card.Value.EmailAddress.HasValue)
					};
				// Writes the sentence values only for a format-wrapper Text, whose two slots match
				// the two entries built below.
				if (_spnEmailAdress.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// This is the same shape as the fax list: the translated email label from the
					// email screen code in the Businesscards scope, then the address as a string,
					// or an empty string when it has no value.
					var spnEmailAdressSentenceValues = new List<object>(){
						new { Name=string.Empty, Value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
        			{
        			    ScreenCode = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.Email.ScreenCode,
        			    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Businesscards,
        			    DefaultValue = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.Email.DefaultValue
        			}.Value },new { Name=string.Empty, Value = (Model.Card.Value.EmailAddress.HasValue? Model.Card.Value.EmailAddress.Value.ToString():string.Empty) }};
					// The serialized pair is stored on the span's attributes under
					// data-sentencevalues.
					_spnEmailAdress.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnEmailAdressSentenceValues);
				}
			}
		}
		#endregion

       	/// <summary>
       	/// The base elements are built first, then the page's main element tree, then the
       	/// OnAfterInitializeElements hook. The hook therefore sees every element already created.
       	/// </summary>
       	public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainElement();
            OnAfterInitializeElements();
		}

        #region Perspective Placeholders
        /// <summary>
        /// Every perspective falls to the empty default branch, so this returns null for every key
        /// and element. Subclasses can override it to supply per-perspective values.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
	    {
	        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

	        switch (Model.CurrentPerspective)
	        {
	            default:
	                break;
	        }
	        return result;
	    }

	    /// <summary>
	    /// Like the value placeholder, this returns null for every perspective unless it is
	    /// overridden.
	    /// </summary>
	    protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
	    {
	        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
	        switch (Model.CurrentPerspective)
	        {
	            default:
	                break;
	        }
	        return result;
	    }
	    /// <summary>
	    /// The tooltip placeholder also yields null for every perspective here.
	    /// </summary>
	    protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
	    {
	        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
	        switch (Model.CurrentPerspective)
	        {
	            default:
	                break;
	        }
	        return result;
	    }

	    #endregion

        #region CleanElements
        /// <summary>
        /// Resets every cached element field to null. After this, each Initialize*Element method
        /// builds a new element on its next call instead of returning early.
        /// </summary>
        protected virtual void CleanElements()
		{
            _frmMain = null;
        _tblCardsTable = null;
        _tblCardsTableTrCard = null;
        _tblCardsTableTrCardTdCompanyLogo = null;
        _imgCompanylogo = null;
        _imgCompanydefaultlogo = null;
        _imgCompanydefaultlogoWall = null;
        _tblCardsTableTrCardTdCompanyData = null;
        _divBusinessCardame = null;
        _lnkCompanyLink = null;
        _lnkDeactivatedCompanyLink = null;
        _divBusinessCardameBrkbr1 = null;
        _divBusinessCardInability = null;
        _lblSupplierInabilityLbl = null;
        _spnSupplierInabilityEmptySpn = null;
        _lnkInabilityLink = null;
        _divBusinessCardInabilityBrkbr1 = null;
        _divBusinessCardCountryAndCategory = null;
        _spnCountry = null;
        _spnCountryAndDivision = null;
        _spnCategory = null;
        _divBusinessCardCountryAndCategoryBrkbr1 = null;
        _divBusinessCardVAT = null;
        _spnCompanyVAT = null;
        _divBusinessCardVATBrkbr1 = null;
        _spnDUNS = null;
        _divBusinessCardMembership = null;
        _divBusinessCardMembershipBrkbr1 = null;
        _btnMembershipRequestButton = null;
        _divMemberDiv = null;
        _imgMemberOfCompany = null;
        _lblAlreadyMemberText = null;
        _btnWaitingMembershipApproval = null;
        _divRejectedDiv = null;
        _divRejectedDivImgMembershipStatusRejected = null;
        _lblMembershipRejectText = null;
        _divBusinessCardRating = null;
        _divBusinessCardRatingRmCompanyStars = null;
        _divBusinessCardRatingBrkbr1 = null;
        _tblCardsTableTrCardTdFenlalioTrust = null;
        _imgFenlalioTrustLogo = null;
        _tblCardsTableTrCardTdExtra = null;
        _tblCardsTableTrCardTdExtraSpnRecommentations = null;
        _spnRecommendationsAuxText = null;
        _spnFiscalYearRevenue = null;
        _imgexUniversalCompanyIcon = null;
        _imgexPremiumCompanyIcon = null;
        _imgexHabitualCompanyIcon = null;
        _imgexFavouriteCompanyIcon = null;
        _tblCardsTableTrCard2 = null;
        _tblCardsTableTrCard2TdCard2 = null;
        _divBusinessCardInability2 = null;
        _lblSupplierInabilityLbl2 = null;
        _spnSupplierInabilityEmptySpn2 = null;
        _lnkInabilityLink2 = null;
        _divBusinessCardInability2Brkbr2 = null;
        _spnBusinessCardCategory2 = null;
        _tblEvaluationTable = null;
        _tblEvaluationTableTrEvaluation = null;
        _tblEvaluationTableTrEvaluationTdEvaluation = null;
        _tblEvaluationTableTrEvaluationTdEvaluationRmEvalCompanyStars = null;
        _imgUniversalCompanyIcons = null;
        _imgPremiumCompanyIcons = null;
        _imgHabitualCompanyIcon = null;
        _imgFavouriteCompanyIcon = null;
        _imgTrustCompanyIcons = null;
        _tblSupplierContactTable = null;
        _tblSupplierContactTableTrSupplierContacts = null;
        _tblSupplierContactTableTrSupplierContactsTdSupplierContacts = null;
        _divContactPhone = null;
        _spnPhoneNumber = null;
        _divContactPhoneBrkbr1 = null;
        _divContactFax = null;
        _spnFaxNumber = null;
        _divContactFaxBrkbr1 = null;
        _divContactEmail = null;
        _spnEmailAdress = null;
		}
        #endregion

        #region Others
        /// <summary>
        /// This override is empty, so the View action's call after InitializeModelAttributes leaves
        /// the new model as constructed.
        /// </summary>
        protected override void SetModelDefaultValues()
		{
		}
        protected override void InitializeModelAttributes()
        {
		}
        #endregion
        #region Main
        /// <summary>
        /// This override is empty, so no posted form field is copied onto the model.
        /// </summary>
        public virtual void FillModelWithMainFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        #endregion

        private void MainUpdateReferenceDataVersionNorm() 
	    {
	    }
	    
	    private void MainExtensibleAttributesUpdate() 
	    {
	    }
        
        /// <summary>
        /// Creates a model with the View init action and passes _currentPerspective straight
        /// through.
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel CreateModel()
        {
            return new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel(Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsInitActionEnum.View, _currentPerspective);
        }
        #region View Action
        /// <summary>
        /// This is the GET-only entry point for the card page.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult View()
        {
            // With model storage on, a new model is built on each request. The instantiation hooks
            // run around the constructor, then attributes are set before defaults.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
			    // The perspective is mapped by its numeric value into
			    // CompanyBusinessCardsPerspectiveEnum. For example, a stored value whose int is 0
			    // becomes the enum member with value 0, and an absent value stays null.
			    Model =  new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel(Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsInitActionEnum.View, _currentPerspective.HasValue? new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsPerspectiveEnum?((Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsPerspectiveEnum)(int)_currentPerspective.Value) : null);
                AfterModelInstanciation();
			    InitializeModelAttributes();
			    SetModelDefaultValues();
            }

            // EmptyResult is the fallback when the before-action gate fails on an AJAX request.
            System.Web.Mvc.ActionResult result =new  System.Web.Mvc.EmptyResult();
			
            // The main work and the after-meta-action run only when the before-meta-action for
            // "View" succeeds.
            if (ExecuteBeforeActionMetaAction("View"))
            {
                result = ViewInternal();
                ExecuteAfterActionMetaAction("View");
            }
            else
            {
                // After a failed gate the message is recorded. Full requests still get the
                // rendered page so the message can be shown, while AJAX requests get the empty
                // result.
                AddExecuteBeforeActionFailedMessage("View");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName,Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Initializes the model, then renders the view unless a redirect was set during that step.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ViewInternal()
        {
            InitModel();

            // When a redirect is pending, an empty result is returned and element building is
            // skipped.
            if(IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            else
            {
                // AvoidInitializingElements skips building elements and view actions but still
                // returns the view with the model.
                if (!AvoidInitializingElements)
                {
                    InitializeElements();
                    
                    InitializeViewActions();
                }
                
                return  View(ViewName,Model);
            }
        }
        /// <summary>
        /// This is a relative route whose query carries the perspective in string form. For an enum
        /// value of Default, the string ends in "?Perspective=Default".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            return $"Businesscards/CompanyBusinessCards/View?Perspective={Model.CurrentPerspective}";
        }
        #endregion
        
        #region MetaData
        /// <summary>
        /// Returns a link only for a model created with the View init action. A missing model or
        /// any other init action yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null && Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsInitActionEnum.View)
            {
                result = GetViewHyperLink();
            }
               
            return  result;
        }
        
        /// <summary>
        /// With a model, only the Default perspective gets a page id and other perspectives get
        /// null. Without a model the same id is returned.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
           
            if (Model != null)
            {
                if (Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsPerspectiveEnum.Default)
                {
                    result = "77001250";
                }
            }
            else
            {
                result = "77001250";
            }
            
            return result;
        }
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. Only the Default perspective
        /// maps to a package id.
        /// </summary>
        protected override string GetPackageId()
        {

            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsPerspectiveEnum.Default)
                {
                    result = "businesscards.77001250";
                }
            }

            return result;
        }
        #endregion
        #region [Action Name]FenlalioTrustDocumentAction

        #region Action
        /// <summary>
        /// The file id is stored in a field before anything else, so the bound-argument processing
        /// below can read it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult DownloadFenlalioTrustDocument(long? fileId)
        {	
			_downloadFenlalioTrustDocumentFileId=fileId;
            // Unlike View, this action does not construct a model here. It only processes bound
            // arguments and refreshes the current context URL.
            if(ModelStorageEnabled)
            {
			    ProcessDownloadFenlalioTrustDocumentBoundArguments(); 
			    UpdateCurrentContextUrl();
            }
    	
            System.Web.Mvc.ActionResult result =new  System.Web.Mvc.EmptyResult();
			
            // This uses the same before/after meta-action gate as View, keyed by the action name
            // "DownloadFenlalioTrustDocument".
            if (ExecuteBeforeActionMetaAction("DownloadFenlalioTrustDocument"))
            {
                result = DownloadFenlalioTrustDocumentInternal();
                ExecuteAfterActionMetaAction("DownloadFenlalioTrustDocument");
            }
            else
            {
                // The failure handling matches View: the message is recorded, and the page is
                // rendered only for non-AJAX requests.
                AddExecuteBeforeActionFailedMessage("DownloadFenlalioTrustDocument");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName,Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Builds elements and view actions, then renders the page view. Unlike ViewInternal, it
        /// has no model initialization, redirect check or AvoidInitializingElements check.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DownloadFenlalioTrustDocumentInternal()
        {
	
            {
                    InitializeElements();
                    
                    InitializeViewActions();
                }
                
                return  View(ViewName,Model);
            }

        /// <summary>
        /// This override is empty, so the stored file id is not processed further here.
        /// </summary>
        protected virtual void ProcessDownloadFenlalioTrustDocumentBoundArguments()
        {
        }
        #endregion
        #endregion
        #region [Action Name]InitModel
        /// <summary>
        /// When AvoidCallingInitTransaction is true, nothing here runs and the model is neither
        /// filled nor given a page name.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(AvoidCallingInitTransaction == false)
            { 
	        
                Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardsModelResponseMessage response = null;
             
                // The using block disposes the service client right after the single call. The
                // response is kept in the outer variable for use afterwards.
                using (var businessCardsService = new Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinesscardsServiceClient())
                {
                    // The request is seeded with the current user context, then
                    // FillInitModelRequestMessage can add further fields before it is sent.
                    var request = new Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardsModelRequestMessage(CurrentUserContext);
                    
                    FillInitModelRequestMessage(request);
                    
                    response = businessCardsService.InitCompanyBusinessCardsModel(request);
                }
                
                // FillModel runs after the client is disposed, using only the response message.
                FillModel(response);
                
        
                // The page name is the screen label sentence for this controller's ScreenCode
                // under the key "CompanyBusinessCard", wrapped as a fixed string value.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyBusinessCard"));
            }  
        }
        #endregion
    }
    #endregion
}
