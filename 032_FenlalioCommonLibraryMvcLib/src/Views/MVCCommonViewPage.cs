namespace Fenlalio.CommonLibrary.MvcLib.Views
{
    using Common;
    using Controllers;
    using System.Web.Mvc;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using ViewElements.Widgets;
    using System.Web.Security;
    using CommonLibrary.Common;

    /// <summary>
    /// Defines some common methods to be used by the different MVC Common Web Pages.
    /// This class has some methods to generate the final HTML result on the UI.
    /// </summary>
    public class MVCCommonViewPage<T> : ViewPage<T>
    {
        /// <summary>
        /// Gets the page title for the current screen.
        /// </summary>
        /// <param name="defaultValue">The default value.</param>
        public virtual string RenderPageTitle(string defaultValue)
        {
            // The cast assumes every controller behind these pages derives from MVCControllerBase;
            // any other controller throws InvalidCastException.
            MVCControllerBase controller = (MVCControllerBase)ViewContext.Controller;
            return controller.GetScreenLabelSentenceValue(controller.ScreenCode, defaultValue);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }
    }
}
