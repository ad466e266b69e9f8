/*
 * Binds the page's named view elements to typed fields. On page initialisation the base
 * initialisation runs first, then each field is read from ViewData under a fixed key and cast to
 * its element type. Derived views and their markup then use these protected fields instead of
 * looking up ViewData themselves.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Views.Generated
{
    public abstract class SystemRequirementsValidatorCommonViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Common.Models.SystemRequirementsValidatorCommonModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewDiv _divtopBar;
        protected MVCViewDiv _divJavascript;
        protected MVCViewDiv _divOS;
        protected MVCViewDiv _divBrowser;
        protected MVCViewDiv _divCookies;
        protected MVCViewDiv _divPopups;
        protected MVCViewDiv _divJava;
        protected MVCViewDiv _divPDF;
        protected MVCViewDiv _divbottomBar;
        protected MVCViewScript _scrSubmitJavascriptInitForm;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Runs after base.OnInit, so whatever the base initialisation prepares is already in
            // place before the lookups. A subclass can override InitControls to bind more
            // elements.
            this.InitControls();

        }

        protected virtual void InitControls()
        {
            // A missing key leaves the field null. An entry of another element type throws
            // InvalidCastException here, while the page is still initialising.
            this._frmMainForm = (MVCViewForm)((ViewDataDictionary)ViewData)["frmMainForm"];
            this._divtopBar = (MVCViewDiv)((ViewDataDictionary)ViewData)["divtopBar"];
            this._divJavascript = (MVCViewDiv)((ViewDataDictionary)ViewData)["divJavascript"];
            this._divOS = (MVCViewDiv)((ViewDataDictionary)ViewData)["divOS"];
            this._divBrowser = (MVCViewDiv)((ViewDataDictionary)ViewData)["divBrowser"];
            this._divCookies = (MVCViewDiv)((ViewDataDictionary)ViewData)["divCookies"];
            this._divPopups = (MVCViewDiv)((ViewDataDictionary)ViewData)["divPopups"];
            this._divJava = (MVCViewDiv)((ViewDataDictionary)ViewData)["divJava"];
            this._divPDF = (MVCViewDiv)((ViewDataDictionary)ViewData)["divPDF"];
            this._divbottomBar = (MVCViewDiv)((ViewDataDictionary)ViewData)["divbottomBar"];
            this._scrSubmitJavascriptInitForm = (MVCViewScript)((ViewDataDictionary)ViewData)["scrSubmitJavascriptInitForm"];
        }
    }
}
