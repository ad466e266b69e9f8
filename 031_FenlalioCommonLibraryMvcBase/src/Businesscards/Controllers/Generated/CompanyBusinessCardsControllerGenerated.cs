/*
 * Builds and caches a tree of view elements for a company business-card page: a form holding three
 * tables, where the first table has two rows and its first row has four cells, the first of which
 * holds three logo images. Each Initialize method creates its element only while the backing field
 * is null, sets Controller to this and ParentElement to the parent's field, then calls the child
 * initializers and adds each child in turn. Parents must therefore be created before their
 * children, which is why the form's initializer drives the whole chain. Text and image sources are
 * read from Model when an element is created, while visibility is wrapped in lambdas that read
 * Model only when evaluated. The finished form is exposed through ViewData under "frmMain".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    public abstract partial class CompanyBusinessCardsControllerGenerated : AlneDexMVCControllerBase<CompanyBusinessCardsModel>
    {
        /// <summary>
        /// Name of the area.
        /// </summary>
        private const string AREA_NAME = "Businesscards";

        /// <summary>
        /// Name of the controller.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyBusinessCards";

        /// <summary>
        /// Name of the view.
        /// </summary>
        private const string VIEW_NAME = "CompanyBusinessCards";

        #region Properties and Attributes

        /// <summary>
        /// Current Perspective being used
        /// </summary>
        private CompanyBusinessCardsPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// _frmMain - (Form)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMain;

        /// <summary>
        /// _tblCardsTable - (Table)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblCardsTable;

        /// <summary>
        /// _tblCardsTableTrCard - (TableRow)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCardsTableTrCard;

        /// <summary>
        /// _tblCardsTableTrCardTdCompanyLogo - (TableCell)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCardsTableTrCardTdCompanyLogo;

        /// <summary>
        /// _imgCompanylogo - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCompanylogo;

        /// <summary>
        /// _imgCompanydefaultlogo - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCompanydefaultlogo;

        /// <summary>
        /// _imgCompanydefaultlogoWall - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCompanydefaultlogoWall;


        /// <summary>
        /// _divBusinessCardame - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBusinessCardame;

        /// <summary>
        /// _lnkCompanyLink - (Link)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCompanyLink;

        /// <summary>
        /// _lnkDeactivatedCompanyLink - (Link)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeactivatedCompanyLink;

        /// <summary>
        /// _divBusinessCardameBrkbr1 - (Breakline)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divBusinessCardameBrkbr1;











        /// <summary>
        /// _divBusinessCardVAT - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBusinessCardVAT;

        /// <summary>
        /// _spnCompanyVAT - (Span)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCompanyVAT;

        /// <summary>
        /// _divBusinessCardVATBrkbr1 - (Breakline)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divBusinessCardVATBrkbr1;

        /// <summary>
        /// _spnDUNS - (Span)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDUNS;

        /// <summary>
        /// _divBusinessCardMembership - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBusinessCardMembership;

        /// <summary>
        /// _divBusinessCardMembershipBrkbr1 - (Breakline)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divBusinessCardMembershipBrkbr1;

        /// <summary>
        /// _btnMembershipRequestButton - (Button)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnMembershipRequestButton;

        /// <summary>
        /// _divMemberDiv - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMemberDiv;

        /// <summary>
        /// _imgMemberOfCompany - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgMemberOfCompany;

        /// <summary>
        /// _lblAlreadyMemberText - (Label)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAlreadyMemberText;

        /// <summary>
        /// _btnWaitingMembershipApproval - (Button)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnWaitingMembershipApproval;

        /// <summary>
        /// _divRejectedDiv - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRejectedDiv;

        /// <summary>
        /// _divRejectedDivImgMembershipStatusRejected - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _divRejectedDivImgMembershipStatusRejected;

        /// <summary>
        /// _lblMembershipRejectText - (Label)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMembershipRejectText;

        /// <summary>
        /// _divBusinessCardRating - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBusinessCardRating;

        /// <summary>
        /// _divBusinessCardRatingRmCompanyStars - (RatingMeter)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRatingMeter _divBusinessCardRatingRmCompanyStars;

        /// <summary>
        /// _divBusinessCardRatingBrkbr1 - (Breakline)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divBusinessCardRatingBrkbr1;

        /// <summary>
        /// _tblCardsTableTrCardTdFenlalioTrust - (TableCell)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCardsTableTrCardTdFenlalioTrust;

        /// <summary>
        /// _imgFenlalioTrustLogo - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgFenlalioTrustLogo;

        /// <summary>
        /// _tblCardsTableTrCardTdExtra - (TableCell)
        /// </summary>

        /// <summary>
        /// _tblCardsTableTrCardTdExtraSpnRecommentations - (Span)
        /// </summary>

        /// <summary>
        /// _spnRecommendationsAuxText - (Span)
        /// </summary>

        /// <summary>
        /// _spnFiscalYearRevenue - (Span)
        /// </summary>

        /// <summary>
        /// _imgexUniversalCompanyIcon - (Image)
        /// </summary>

        /// <summary>
        /// _imgexPremiumCompanyIcon - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgexPremiumCompanyIcon;

        /// <summary>
        /// _imgexHabitualCompanyIcon - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgexHabitualCompanyIcon;

        /// <summary>
        /// _imgexFavouriteCompanyIcon - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgexFavouriteCompanyIcon;

        /// <summary>
        /// _tblCardsTableTrCard2 - (TableRow)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCardsTableTrCard2;

        /// <summary>
        /// _tblCardsTableTrCard2TdCard2 - (TableCell)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCardsTableTrCard2TdCard2;

        /// <summary>
        /// _divBusinessCardInability2 - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBusinessCardInability2;

        /// <summary>
        /// _lblSupplierInabilityLbl2 - (Label)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSupplierInabilityLbl2;

        /// <summary>
        /// _spnSupplierInabilityEmptySpn2 - (Span)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSupplierInabilityEmptySpn2;

        /// <summary>
        /// _lnkInabilityLink2 - (Link)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkInabilityLink2;

        /// <summary>
        /// _divBusinessCardInability2Brkbr2 - (Breakline)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divBusinessCardInability2Brkbr2;

        /// <summary>
        /// _spnBusinessCardCategory2 - (Span)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBusinessCardCategory2;

        /// <summary>
        /// _tblEvaluationTable - (Table)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblEvaluationTable;

        /// <summary>
        /// _tblEvaluationTableTrEvaluation - (TableRow)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblEvaluationTableTrEvaluation;

        /// <summary>
        /// _tblEvaluationTableTrEvaluationTdEvaluation - (TableCell)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblEvaluationTableTrEvaluationTdEvaluation;

        /// <summary>
        /// _tblEvaluationTableTrEvaluationTdEvaluationRmEvalCompanyStars - (RatingMeter)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRatingMeter _tblEvaluationTableTrEvaluationTdEvaluationRmEvalCompanyStars;

        /// <summary>
        /// _imgUniversalCompanyIcons - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgUniversalCompanyIcons;

        /// <summary>
        /// _imgPremiumCompanyIcons - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgPremiumCompanyIcons;

        /// <summary>
        /// _imgHabitualCompanyIcon - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgHabitualCompanyIcon;

        /// <summary>
        /// _imgFavouriteCompanyIcon - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgFavouriteCompanyIcon;

        /// <summary>
        /// _imgTrustCompanyIcons - (Image)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgTrustCompanyIcons;

        /// <summary>
        /// _tblSupplierContactTable - (Table)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblSupplierContactTable;

        /// <summary>
        /// _tblSupplierContactTableTrSupplierContacts - (TableRow)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblSupplierContactTableTrSupplierContacts;

        /// <summary>
        /// _tblSupplierContactTableTrSupplierContactsTdSupplierContacts - (TableCell)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblSupplierContactTableTrSupplierContactsTdSupplierContacts;

        /// <summary>
        /// _divContactPhone - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divContactPhone;

        /// <summary>
        /// _spnPhoneNumber - (Span)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPhoneNumber;

        /// <summary>
        /// _divContactPhoneBrkbr1 - (Breakline)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divContactPhoneBrkbr1;

        /// <summary>
        /// _divContactFax - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divContactFax;

        /// <summary>
        /// _spnFaxNumber - (Span)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFaxNumber;

        /// <summary>
        /// _divContactFaxBrkbr1 - (Breakline)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divContactFaxBrkbr1;

        /// <summary>
        /// _divContactEmail - (Div)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divContactEmail;

        /// <summary>
        /// _spnEmailAdress - (Span)
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnEmailAdress;
        /// <summary>
        /// Backing field for DownloadFenlalioTrustDocumentFileId. It can be null, and nothing in
        /// this class sets it.
        /// </summary>
        private System.Nullable<long> _downloadFenlalioTrustDocumentFileId;
        #endregion

        /// <summary>
        /// Gets the release name.
        /// </summary>
        /// <value>
        /// The release name.
        /// </value>
        public override string ReleaseName
        {
            // Returns a fixed release name that does not depend on controller state, so overriding
            // it is the only way to change it.
            get { return @"CommonLibrary"; }
        }



        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public override string ViewName
        {
            // Returns the VIEW_NAME constant, which holds the same text as CONTROLLER_NAME, so
            // renaming one of them does not rename the other.
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Gets a reference to the identifier of the screencode associated with this view
        /// </summary>
        public override string ScreenCode
        {
            // The screen code is a fixed dotted string built from release, area and view names,
            // and it is rebuilt as a literal on each read rather than cached.
            get
            {
                // Keep this text in step with ReleaseName, AREA_NAME and VIEW_NAME if any of them
                // change, because here they are written out by hand rather than joined from the
                // constants.
                return "CommonLibrary.Businesscards.CompanyBusinessCards";
            }
        }

        #region Methods

        /// <summary>
        /// BreadCrumbAvailabledScreenCodes - BreadCrumbAvailabledScreenCodes
        /// </summary>
        /// <returns>
        /// List of ScreenCodes
        /// </returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Creates the list lazily, so before the first call the backing field is null and
            // afterwards every call returns that same list instance.
            if (availableScreenCodes == null)
            {
                // The new list is empty, and nothing in this class adds to it, so callers get an
                // empty list unless they add entries themselves.
                availableScreenCodes = new List<string>();
            }
            // Callers receive the live list rather than a copy, so any screen code one caller adds
            // is seen by every later call on this controller instance.
            return availableScreenCodes;
        }
        /// <summary>
        /// Stays null until BreadCrumbAvailabledScreenCodes is first called, and is only ever read
        /// through that method.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// DowloadFenlalioTrustDocumentFileId - Dowload FenlalioTrust Document File Id.
        /// </summary>
        public System.Nullable<long> DownloadFenlalioTrustDocumentFileId
        {
            // Returns the stored value unchanged, so it stays null until a caller sets it.
            get
            {
                // Null means no file id has been assigned.
                return _downloadFenlalioTrustDocumentFileId;
            }

            // Stores whatever it is given, null included, with no range or sign check, so a caller
            // may set zero or a negative id.
            set
            {
                // The only write to the backing field in this class.
                _downloadFenlalioTrustDocumentFileId = value;
            }
        }

        /// <summary>
        /// Disables the access validation.
        /// </summary>
        /// <returns></returns>
        protected override bool DisableAccessValidation()
        {
            // Always returns true for this controller, whatever the model or request holds.
            return true;
        }

        #endregion
        
        #region _frmMain
        /// <summary>
        /// Initializes the main element.
        /// </summary>
        public virtual void InitializeMainElement()
        {
            // The null check makes the method run its body once per controller instance; later
            // calls leave the existing tree, and any children already attached to it, as they are.
            if (this._frmMain == null)
            {
                // The form is the root of the tree, so it gets no ParentElement; it must be
                // assigned to the field before the child initializers run, because each child
                // copies its parent from that field when it is created.
                this._frmMain = new MVCViewForm(null) { Controller = this, Id = "frmMain" };
                // The collection must exist before the Add calls below, or they would have nowhere
                // to put the children.
                this._frmMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer is called before its Add, because the field stays null until
                // the initializer runs and an Add placed first would insert null.
                this.InitializeCardsTableElement();
                // Children are added in the order cards, evaluation, supplier contacts, and this
                // order is their position in the form's collection.
                this._frmMain.ChildElements.Add(this._tblCardsTable);
                // Runs after the cards table exists, so moving it earlier would not change its own
                // parent, which is always the form.
                this.InitializeEvaluationTableElement();
                this._frmMain.ChildElements.Add(this._tblEvaluationTable);
                // Last child of the form; its initializer reads _frmMain, which is already set at
                // this point.
                this.InitializeSupplierContactTableElement();
                this._frmMain.ChildElements.Add(this._tblSupplierContactTable);

                #region Additional configurations
                #endregion

                // Publishes the finished root only after all three tables are attached, so
                // anything reading ViewData sees a complete tree.
                this.ViewData["frmMain"] = _frmMain;
            }
        }
        #endregion

        #region _tblCardsTable

        /// <summary>
        /// Initializes the cardsTable element.
        /// </summary>
        public virtual void InitializeCardsTableElement()
        {
            // Safe to call more than once, but if it is called before InitializeMainElement the
            // table is built with a null ParentElement, and the null check then stops the form
            // from setting it again.
            if (this._tblCardsTable == null)
            {
                // ParentElement is read from _frmMain at this moment, which is why the form field
                // is assigned before this method is reached.
                this._tblCardsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblCardsTable",
                    CssClass = "BusinessCardTable",
                    ParentElement = this._frmMain
                };
                // Created before either row is added; rows are added to ChildElements here,
                // whereas cells go into a separate Cells collection.
                this._tblCardsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the first row, whose cells hold the logo, company data, trust and extra
                // content.
                this.InitializeCardsTableCardElement();
                // Added before the second row, so the first row comes first in the table's child
                // collection.
                this._tblCardsTable.ChildElements.Add(this._tblCardsTableTrCard);
                // The second row is built only after the first is in place; both take this table
                // as their parent.
                this.InitializeCardsTableCard2Element();
                // Completes the table's rows before it is registered below.
                this._tblCardsTable.ChildElements.Add(this._tblCardsTableTrCard2);
                #region Additional configurations
                #endregion

                // Unlike the form, which is stored in ViewData, the cards table is registered
                // through AddViewElementInstance under the key "CardsTable", and this happens only
                // on the call that first creates it.
                this.AddViewElementInstance("CardsTable", this._tblCardsTable);
            }
        }
        #endregion

        #region _tblCardsTableTrCard

        /// <summary>
        /// Initializes the cardsTableTrCard element.
        /// </summary>
        public virtual void InitializeCardsTableCardElement()
        {
            // Like the other initializers, this builds the row once; calling it before the table
            // exists would leave its ParentElement null.
            if (this._tblCardsTableTrCard == null)
            {
                // The row takes _tblCardsTable as its parent, so InitializeCardsTableElement must
                // have assigned that field first, which it does before calling here.
                this._tblCardsTableTrCard = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblCardsTable_trCard",
                    ParentElement = this._tblCardsTable
                };
                // Table rows keep their cells in a dedicated cell collection rather than in
                // ChildElements, so code walking the tree must look there for a row's contents.
                this._tblCardsTableTrCard.Cells = new MVCViewTableCellCollection();

                // Each cell initializer runs just before its Add so the field is no longer null
                // when it is added.
                this.InitializeCardsTableCardCompanyLogoElement();
                // The logo cell is added first, making it the leftmost of the four cells in
                // collection order.
                this._tblCardsTableTrCard.Cells.Add(this._tblCardsTableTrCardTdCompanyLogo);
                // The company data cell comes second; its initializer sets
                // _tblCardsTableTrCardTdCompanyData, which is then added here.
                this.InitializeCardsTableCardCompanyDataElement();
                this._tblCardsTableTrCard.Cells.Add(this._tblCardsTableTrCardTdCompanyData);
                // Third cell, holding the trust logo image.
                this.InitializeCardsTableCardFenlalioTrustElement();
                this._tblCardsTableTrCard.Cells.Add(this._tblCardsTableTrCardTdFenlalioTrust);
                // Fourth and last cell; reordering these pairs changes the order of the cells in
                // the row.
                this.InitializeCardsTableCardExtraElement();
                this._tblCardsTableTrCard.Cells.Add(this._tblCardsTableTrCardTdExtra);
                #region Additional configurations
                #endregion
            }
        }
        #endregion

        #region _tblCardsTableTrCardTdCompanyLogo

        /// <summary>
        /// Initializes the cardsTableTrCardTdCompanyLogo element.
        /// </summary>
        public virtual void InitializeCardsTableCardCompanyLogoElement()
        {
            // Builds the logo cell once; its three images are created inside this block, so they
            // are built only on the call that creates the cell.
            if (this._tblCardsTableTrCardTdCompanyLogo == null)
            {
                // The cell's visibility lambda hides the whole logo cell when Model.CardType
                // equals CardTypeDataContract.Standard and shows it for any other card type, so
                // none of the three images below can show on a standard card, whatever their own
                // visibility says.
                this._tblCardsTableTrCardTdCompanyLogo = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblCardsTable_trCard_tdCompanyLogo",
                    CssClass = "BusinessCardLogoCell",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !(this.Model.CardType.Value == CardTypeDataContract.Standard); }),
                    ParentElement = this._tblCardsTableTrCard
                };
                // Created before the three images are added so each Add has a collection to go
                // into.
                this._tblCardsTableTrCardTdCompanyLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The images are created after the cell field is set, because each copies this
                // cell as its ParentElement when it is created.
                this.InitializeCompanylogoElement();
                // The company's own logo is added first, ahead of the two fallback images.
                this._tblCardsTableTrCardTdCompanyLogo.ChildElements.Add(this._imgCompanylogo);
                // Added second; its visibility is the complement of the first image's logo check,
                // so for one card at most one of these two images is shown.
                this.InitializeCompanydefaultlogoElement();
                this._tblCardsTableTrCardTdCompanyLogo.ChildElements.Add(this._imgCompanydefaultlogo);
                // Added third in the cell, after the two images above.
                this.InitializeCompanydefaultlogoWallElement();
                this._tblCardsTableTrCardTdCompanyLogo.ChildElements.Add(this._imgCompanydefaultlogoWall);

                #region Additional configurations
                #endregion
            }
        }

        #region _imgCompanylogo

        /// <summary>
        /// Initializes the companylogo element.
        /// </summary>
        public virtual void InitializeCompanylogoElement()
        {
            // Builds the image once; Alt and Source are copied from Model.Card when this runs, so
            // Model and its Card must be set before the element tree is built.
            if (this._imgCompanylogo == null)
            {
                // Visibility comes from a lambda that checks LogoURL.HasValue when evaluated,
                // while Source takes the LogoURL value itself here; for a card with a logo URL the
                // image is shown, and for one without it the image is hidden and the default logo
                // below can take its place.
                this._imgCompanylogo = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "imgCompanylogo",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.Card.Value.LogoURL.HasValue; }),
                    Alt = this.Model.Card.Value.CompanyName,
                    ParentElement = this._tblCardsTableTrCardTdCompanyLogo,
                    Source = this.Model.Card.Value.LogoURL
                };
                // Adds an inline style attribute that caps the logo at 78 pixels wide and 60
                // pixels high, so a large uploaded image keeps within the card cell; both key and
                // value are wrapped in StringValueWrapper.
                this._imgCompanylogo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("max-width: 78px; max-height: 60px;");
                #region Additional configurations
                #endregion
            }
        }
        #endregion

        #region _imgCompanydefaultlogo

        /// <summary>
        /// Initializes the companydefaultlogo element.
        /// </summary>
        public virtual void InitializeCompanydefaultlogoElement()
        {
            // Built once, after the company logo image, and placed in the same cell.
            if (this._imgCompanydefaultlogo == null)
            {
                // Shown only when the card has no LogoURL and CardLocation equals
                // CardLocationDataContract.Default: a card without a logo at the default location
                // shows this image, while a card without a logo at any other location shows
                // neither this nor the company logo. Source is a fixed content path resolved
                // through GenerateContentUrl when the element is created, and Alt still uses the
                // company name.
                this._imgCompanydefaultlogo = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "imgCompanydefaultlogo",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !(this.Model.Card.Value.LogoURL.HasValue) && this.Model.CardLocation.Value.Equals(CardLocationDataContract.Default); }),
                    Alt = this.Model.Card.Value.CompanyName,
                    ParentElement = this._tblCardsTableTrCardTdCompanyLogo,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\default_logo.png"))
                };
                #region Additional configurations
                #endregion
            }
        }
        #endregion
        #endregion
    }
}
