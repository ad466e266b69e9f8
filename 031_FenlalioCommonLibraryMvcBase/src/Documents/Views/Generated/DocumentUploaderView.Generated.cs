/*
 * Gives the document uploader page typed access to its elements. When the page initializes, it
 * first runs the base initialization and then copies nine ViewData entries into protected fields,
 * each cast to its element type: a form, a table, a hidden div, a sign-and-upload applet, a
 * literal and four modal dialogs. Derived page code can then use these fields instead of looking
 * elements up by string key.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
    /// <summary>
    /// Core abstract class for DocumentUploaderView. This view was generated, do not make any changes
    /// </summary>
    public abstract partial class DocumentUploaderViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
    {
        // Elements
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewDiv _divHiddenElements;
        protected MVCViewSignAndUploadApplet _suappsignAndUploadApplet;
        protected MVCViewLiteral _frmMainFormLitopenerWindow;
        protected MVCViewModalDialog _mdboxBlackListDialog;
        protected MVCViewModalDialog _mdboxAllowedListDialog;
        protected MVCViewModalDialog _mdboxTimestampBalanceDialog;
        protected MVCViewModalDialog _mdboxTimestampBalanceErrorDialog;

        /// <summary>
        /// Base initialization runs first and the fields are filled right after it, so they are
        /// already set for every later page stage that reads them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            
            this.InitControls();
        }

        protected virtual void InitControls()
        {
            // Each key must match the string exactly and hold the type it is cast to; an entry of
            // another type makes the cast throw InvalidCastException. Some keys drop the form
            // prefix of the field name, for example _frmMainFormTblMainTable is read from
            // "tblMainTable".
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
            _divHiddenElements = (MVCViewDiv)ViewData["divHiddenElements"];
            _suappsignAndUploadApplet = (MVCViewSignAndUploadApplet)ViewData["suappsignAndUploadApplet"];
            _frmMainFormLitopenerWindow = (MVCViewLiteral)ViewData["litopenerWindow"];
            _mdboxBlackListDialog = (MVCViewModalDialog)ViewData["mdboxBlackListDialog"];
            _mdboxAllowedListDialog = (MVCViewModalDialog)ViewData["mdboxAllowedListDialog"];
            _mdboxTimestampBalanceDialog = (MVCViewModalDialog)ViewData["mdboxTimestampBalanceDialog"];
            _mdboxTimestampBalanceErrorDialog = (MVCViewModalDialog)ViewData["mdboxTimestampBalanceErrorDialog"];
        }

    }
}
