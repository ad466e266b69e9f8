/*
 * A model-typed master page that, during pre-render, adds the cached meta tags, CSS links and
 * script links to its Head through MasterPageHelper.AppendMetaDataCssJs.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Web.UI;
using System.Web.UI.HtmlControls;


namespace Fenlalio.CommonLibrary.MvcLib.Entities
{
    public class FenlalioViewMasterPage<TModel> : ViewMasterPage<TModel>
    {
        public FenlalioViewMasterPage()
        {
        }

        /// <summary>
        /// Must be assigned before pre-render, because the helper adds a control to it.
        /// </summary>
        protected HtmlHead Head { get; set; }


        protected override void OnPreRender(EventArgs e)
        {
            MasterPageHelper.AppendMetaDataCssJs(Request, Head, ViewContext);
            base.OnPreRender(e);
        }
    }
}
