/*
 * Abstract view page typed on HorizontalLanguageEditModel that binds its page elements from
 * ViewData. OnInit first runs the base page initialisation and then calls InitControls.
 * InitControls casts each ViewData entry into the field of matching name. Each entry's key is its
 * field name without the leading underscore. All element fields stay null until OnInit has run, so
 * nothing should read them earlier.
 */
using System;

namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Controllers;

    using Fenlalio.Translator.Mvc.Core.Models;

    using System.Web.Mvc;

    public abstract class HorizontalLanguageEditViewGenerated : MVCCommonViewPage<HorizontalLanguageEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewLink _lnkBackToManagement;
        protected MVCViewButton _btnTopSaveAndBack;
        protected MVCViewButton _btnTopSave;
        protected MVCViewLabel _lblName;
        protected MVCViewTextBox _txtName;
        protected MVCViewLabel _lblCode;
        protected MVCViewTextBox _txtCode;
        protected MVCViewLabel _lblDescription;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewLabel _lblMarket;
        protected MVCViewSelect _selMarket;
        protected MVCViewLabel _lblPortal;
        protected MVCViewSelect _selPortal;
        protected MVCViewSpan _spnCompany;
        protected MVCViewLookup _lkpLUCompany;
        /// <summary>
        /// This field is private, unlike the other element fields, so derived views cannot reach
        /// it. It is assigned only in InitControls.
        /// </summary>
        private MVCViewHidden _lkpLUCompanyHidden;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSaveAndBack;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;
        protected override void OnInit(EventArgs e)
        {
            // The base page initialises before the element lookups run, and the lookups stay last.
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Virtual so a derived view can bind extra elements. An override that skips calling this
        /// base version leaves every field below unset.
        /// </summary>
        protected virtual void InitControls()
        {

            // Each line is a direct cast. A key absent from ViewData gives null and so a null
            // field, while an entry of another element type throws InvalidCastException during
            // OnInit.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _spnPageTitle = (MVCViewSpan)ViewData["spnPageTitle"];
            _lnkBackToManagement = (MVCViewLink)ViewData["lnkBackToManagement"];
            _btnTopSaveAndBack = (MVCViewButton)ViewData["btnTopSaveAndBack"];
            _btnTopSave = (MVCViewButton)ViewData["btnTopSave"];
            _lblName = (MVCViewLabel)ViewData["lblName"];
            _txtName = (MVCViewTextBox)ViewData["txtName"];
            _lblCode = (MVCViewLabel)ViewData["lblCode"];
            _txtCode = (MVCViewTextBox)ViewData["txtCode"];
            _lblDescription = (MVCViewLabel)ViewData["lblDescription"];
            _txtDescription = (MVCViewTextBox)ViewData["txtDescription"];
            _lblMarket = (MVCViewLabel)ViewData["lblMarket"];
            _selMarket = (MVCViewSelect)ViewData["selMarket"];
            _lblPortal = (MVCViewLabel)ViewData["lblPortal"];
            _selPortal = (MVCViewSelect)ViewData["selPortal"];
            _spnCompany = (MVCViewSpan)ViewData["spnCompany"];
            _lkpLUCompany = (MVCViewLookup)ViewData["lkpLUCompany"];
            _lkpLUCompanyHidden = (MVCViewHidden)ViewData["lkpLUCompanyHidden"];
            _btnSave = (MVCViewButton)ViewData["btnSave"];
            _btnCancel = (MVCViewButton)ViewData["btnCancel"];
            _btnSaveAndBack = (MVCViewButton)ViewData["btnSaveAndBack"];
            _spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
            _lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
        }

    }
}
