/*
 * Declares two base pages that share the general information model: one for the general info
 * screen, which loads its main form and tab manager, and one for the digital signature detail
 * screen, which loads its form and main table. Both fetch their elements from view data by key in
 * InitControls, which OnInit calls after base initialization.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Core.Models;

using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Mvc.Core.Views.Generated
{
    public abstract class FenlalioReceiverReceiptGeneralInfoDisplayViewGenerated : MVCCommonViewPage<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {

        #region Controls

        protected MVCViewForm _frmGeneralMainForm;
        protected MVCViewTabManager _frmGeneralMainFormTabmTabsManager;




        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        protected virtual void InitControls()
        {

            //Fetch Controls from ViewDataDictionary()

            _frmGeneralMainForm = (MVCViewForm)this.ViewData["frmGeneralMainForm"];
            // The view data key is tabmTabsManager, not the field's full name, so the tab manager
            // element must be stored under that shorter key.
            _frmGeneralMainFormTabmTabsManager = (MVCViewTabManager)this.ViewData["tabmTabsManager"];
        }
        #endregion
        
    }

    public abstract class DigitalSignatureDetailSupportViewGenerated : MVCCommonViewPage<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {

        #region Controls

        protected MVCViewForm _frmDigitalSignatureDetailForm;
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTable;




        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        protected virtual void InitControls()
        {

            //Fetch Controls from ViewDataDictionary()

            _frmDigitalSignatureDetailForm = (MVCViewForm)this.ViewData["frmDigitalSignatureDetailForm"];
            // Likewise read from the shorter key tblMainTable; an entry of another type there
            // throws on the cast.
            _frmDigitalSignatureDetailFormTblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
        #endregion
        
    }
}
