/*
 * Base view page typed to the single company card model. After base initialization, OnInit calls
 * an empty virtual InitControls hook that subclasses can override to set up controls.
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

    public abstract class CompanyBusinessCardViewGenerated : MVCCommonViewPage<CompanyBusinessCardModel>
    {
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            // Runs after base.OnInit, so an override sees the page after the base class has
            // initialized it.
            InitControls();
        }
        protected virtual void InitControls()
        {
        }
    }

}
