/*
 * An untyped master page that adds its head content at render time and exposes the current user
 * context. After rendering, it removes the Language entry from session.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.Entities
{
    public class FenlalioViewMasterPage : ViewMasterPage
    {
        public FenlalioViewMasterPage()
        {
        }

        public STS.UserContext CurrentUserContext
        {
            get { return STS.UserContext.CurrentUserContext; }
        }

        protected HtmlHead Head { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            MasterPageHelper.AppendMetaDataCssJs(Request, Head, ViewContext);
            base.Render(writer);
            // The removal runs after base.Render, so the entry can still be read while the page
            // renders.
            Context.Session.Remove(Common.BagValueKey.Language.ToString());
        }
    }
}
