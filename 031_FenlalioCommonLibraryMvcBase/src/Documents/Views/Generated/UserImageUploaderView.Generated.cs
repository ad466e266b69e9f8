/*
 * On page init, after the base initialization, binds three ViewData entries to typed protected
 * fields: the uploader form and two divs, one for content and one for the bottom buttons. Unlike
 * the other document pages, the form here is looked up under its own key, not "frmMainForm".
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
    /// Core abstract class for UserImageUploaderView. This view was generated, do not make any changes
    /// </summary>
    public abstract partial class UserImageUploaderViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserImageUploaderModel>
    {
        // Elements
        protected MVCViewForm _frmPhotoUserUploader;
        protected MVCViewDiv _divContent;
        protected MVCViewDiv _divBottomButtons;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            
            this.InitControls();
        }

        protected virtual void InitControls()
        {
            // All three keys must be present with the exact types they are cast to; a mismatched
            // type throws InvalidCastException.
            _frmPhotoUserUploader = (MVCViewForm)ViewData["frmPhotoUserUploader"];
            _divContent = (MVCViewDiv)ViewData["divContent"];
            _divBottomButtons = (MVCViewDiv)ViewData["divBottomButtons"];
        }

    }
}
