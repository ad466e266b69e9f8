/*
 * Base view page typed to the single-user card model. Its OnInit runs base initialization and then
 * an empty virtual InitControls hook that subclasses can override.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Views.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Extensions;
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;

    public abstract class UserBusinessCardViewGenerated : MVCCommonViewPage<UserBusinessCardModel>
    {
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()
        {
        }
    }

}
