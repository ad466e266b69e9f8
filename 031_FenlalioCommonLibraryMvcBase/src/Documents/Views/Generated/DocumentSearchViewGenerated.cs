/*
 * Abstract page base for the document search screen, typed to DocumentSearchModel. During OnInit
 * it reads twenty-two elements from ViewData by string key into protected fields. These cover a
 * quick search box, advanced search fields for description, name, user code and a creation date
 * range, a document grid, action buttons and footer items. Derived pages then use the typed fields
 * instead of repeating lookups and casts.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    /// <summary>
    /// <para>Summary for DocumentSearchViewGenerated </para>
    /// <para>Do not write code directly in this file, use DocumentSearchView for things like init or declarations </para>
    /// </summary>
    public abstract partial class DocumentSearchViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentSearchModel>
    {
        
        /// <summary>
        /// Each field is filled from the ViewData key equal to its name without the leading
        /// underscore. A null entry leaves its field null.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewLabel _lblQuickSearchText;
		protected MVCViewTextBox _txtQuickSearchText;
		protected MVCViewButton _btnQuickSearch;
		protected MVCViewLink _lnkShowAdvancedSearch;
		protected MVCViewLabel _lblDescription;
		protected MVCViewTextBox _txtDescription;
		protected MVCViewLabel _lblName;
		protected MVCViewTextBox _txtName;
		protected MVCViewLabel _lblUserCode;
		protected MVCViewTextBox _txtUserCode;
		protected MVCViewLabel _lblCreateDateFrom;
		/// <summary>
		/// The date range uses MVCViewDateBox, so the From and To entries must hold that type
		/// rather than a text box.
		/// </summary>
		protected MVCViewDateBox _dtbCreateDateFrom;
		protected MVCViewLabel _lblCreateDateTo;
		protected MVCViewDateBox _dtbCreateDateTo;
		protected MVCViewButton _btnAdvancedSearch;
		/// <summary>
		/// Its type lives in the ViewElements namespace rather than ViewElements.Elements, which is
		/// why this file adds a using for that namespace.
		/// </summary>
		protected MVCViewGrid _grdDocumentList;
		protected MVCViewButton _btnDeleteDocument;
		protected MVCViewButton _btnNewDocument;
		protected MVCViewButton _btnDone;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            // Runs after the base initialisation, and until then all twenty-two fields are null.
            this.InitControls();
        }
		
		/// <summary>
		/// Virtual, so the partial DocumentSearchView or a subclass can override it. An override
		/// that skips this version leaves every field null.
		/// </summary>
		protected virtual void InitControls()
        {
            // Every cast throws InvalidCastException when the stored entry has another type, which
            // stops page initialisation at that line. Any entry renamed or retyped where ViewData
            // is filled must therefore change here too.
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			this._lblQuickSearchText = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblQuickSearchText"];
			this._txtQuickSearchText = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)this.ViewData["txtQuickSearchText"];
			this._btnQuickSearch = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)this.ViewData["btnQuickSearch"];
			this._lnkShowAdvancedSearch = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)this.ViewData["lnkShowAdvancedSearch"];
			this._lblDescription = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblDescription"];
			this._txtDescription = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)this.ViewData["txtDescription"];
			this._lblName = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblName"];
			this._txtName = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)this.ViewData["txtName"];
			this._lblUserCode = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblUserCode"];
			this._txtUserCode = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)this.ViewData["txtUserCode"];
			this._lblCreateDateFrom = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblCreateDateFrom"];
			this._dtbCreateDateFrom = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox)this.ViewData["dtbCreateDateFrom"];
			this._lblCreateDateTo = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblCreateDateTo"];
			this._dtbCreateDateTo = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox)this.ViewData["dtbCreateDateTo"];
			this._btnAdvancedSearch = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)this.ViewData["btnAdvancedSearch"];
			// Cast to MVCViewGrid from the ViewElements namespace, unlike the other elements.
			this._grdDocumentList = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid)this.ViewData["grdDocumentList"];
			this._btnDeleteDocument = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)this.ViewData["btnDeleteDocument"];
			this._btnNewDocument = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)this.ViewData["btnNewDocument"];
			this._btnDone = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)this.ViewData["btnDone"];
			this._spnScreenNumber = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)this.ViewData["spnScreenNumber"];
			this._lnkHelp = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)this.ViewData["lnkHelp"];
        }
    }
}
