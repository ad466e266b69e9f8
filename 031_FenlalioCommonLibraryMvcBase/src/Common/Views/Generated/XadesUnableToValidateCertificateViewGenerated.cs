/*
 * Binds the main form and its container table from ViewData to typed fields after the base page's
 * OnInit. The concrete view then uses them directly.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Views.Generated
{
    public abstract class XadesUnableToValidateCertificateViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesUnableToValidateCertificateModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = (MVCViewForm)((ViewDataDictionary)ViewData)["frmMainForm"];
            // The lookup key is "tblContainer", so a rename in the markup or the controller must
            // keep that exact string.
            this._frmMainFormTblContainer = (MVCViewTable)((ViewDataDictionary)ViewData)["tblContainer"];
        }
    }
}
