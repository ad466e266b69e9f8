/*
 * Abstract base for the password alert page, typed to PasswordAlertModel. After the base OnInit
 * runs, InitControls copies the main form and the container table from ViewData into protected
 * fields by key. Subclasses can override InitControls to bind more elements.
 */
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.UI.WebControls;
using System.Web.WebPages;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Views.Generated
{
    public abstract class PasswordAlertViewGenerated : MVCCommonViewPage<PasswordAlertModel>
    {


        #region Fields

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;

        #endregion

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The key omits the frmMainForm prefix used in the field name, so renaming the
            // ViewData entry means changing this string.
            _frmMainFormTblContainer = (MVCViewTable)ViewData["tblContainer"];
        }

    }
}
