/*
 * Abstract page base for the signature detail view, typed to SignatureDetailModel. During page
 * initialisation it runs the base OnInit and then InitControls. InitControls pulls four prepared
 * view elements out of ViewData by key and casts them into protected fields that the template can
 * use. The elements must already be in ViewData when the page initialises, because this class only
 * reads them.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Web.WebPages;
    using System.Linq.Expressions;
    using System.Security;
    using System.Timers;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Threading;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.MvcLib.Views;


    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers;

    /// <summary>
    /// Base class for SignatureDetailView
    /// </summary>
    public abstract class SignatureDetailViewGenerated : MVCCommonViewPage<SignatureDetailModel>
    {
        #region View elements

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmDigitalSignatureDetailForm;
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMain;
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divUserBusinessCard;
        /// <summary>
        /// Read from the key "divHiddenElements", not from a key that matches this field's name, so
        /// renaming the field does not change which ViewData entry it reads.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmDigitalSignatureDetailFormDivHiddenElements;

        #endregion

        #region Methods and functions

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Runs after base.OnInit, so the fields are set during Init, before template code
            // reads them at render time.
            InitControls();
        }

        /// <summary>
        /// Initializes the _control fields so they can be used in the template.
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing key gives null, and the field then stays null; an entry of another type
            // makes the cast throw InvalidCastException.
            _frmDigitalSignatureDetailForm = (MVCViewForm)this.ViewData["frmDigitalSignatureDetailForm"];
            _tblMain = (MVCViewTable)this.ViewData["tblMain"];
            _divUserBusinessCard = (MVCViewDiv)this.ViewData["divUserBusinessCard"];
            _frmDigitalSignatureDetailFormDivHiddenElements = (MVCViewDiv)this.ViewData["divHiddenElements"];

        }
        #endregion
    }
}
