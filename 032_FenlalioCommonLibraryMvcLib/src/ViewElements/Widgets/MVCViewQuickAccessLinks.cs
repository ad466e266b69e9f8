/*
 * Builds a dropdown menu of quick access links from the current user's context at the moment it
 * renders. WriteChildren turns each stored item into an MVCViewLink and adds it to the inherited
 * Links collection. The link's address comes either from a screen link resolved by the controller,
 * plus optional query parameters, or from the item's plain URL. The base menu then renders the
 * collected links. When the user has no items, only a localised "no items" message is set before
 * the base render.
 */
using System;
using System.Web.UI;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets {

    /// <summary>
    /// Renders as a button-type menu. The button gets the extra clean class appended to the base
    /// button class.
    /// </summary>
    public class MVCViewQuickAccessLinks : MVCViewContextMenu {
        #region Overridden Public Methods

        /// <summary>
        /// Default CSS class to render.
        /// </summary>
        protected override string DefaultCssClass {
            get { return "IWantToContextMenu"; }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public MVCViewQuickAccessLinks()
            : base(MenuButtonType.Button, null) {
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Gets the translation for a specific menu item.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private string GetTranslation(Services.Contracts.AppProfiles.MenuItemDataContract item) {
            // A named item looks up "Resource.QuickAccessLinks.{Name}" with FallBackLabel as the
            // fallback, so Name "Orders" reads "Resource.QuickAccessLinks.Orders". An item with a
            // null or empty name shows its raw URL as its text.
            if( !string.IsNullOrEmpty( item.Name ) )
                return Controller.GetResourceItemSentenceValue( string.Format( "Resource.QuickAccessLinks.{0}", item.Name ), item.FallBackLabel );

            return item.Url;
        }

        /// <summary>
        /// Creates this button's CSS class.
        /// </summary>
        /// <returns></returns>
        protected override string CreateButtonCssClass() {
            string ret = base.CreateButtonCssClass();

            // The leading space keeps the added class separate from whatever the base returns.
            return ret + " IWantToContextMenuClean";
        }

        /// <summary>
        /// Writes all children into the specified writer.
        /// </summary>
        /// <param name="writer">The writer to use for the rendering.</param>
        protected override void WriteChildren(HtmlTextWriter writer) {
            // Links are added on every call, so they reflect the user context at render time. A
            // missing context, a null list and an empty list all take the else branch.
            if (UserContext.CurrentUserContext != null && UserContext.CurrentUserContext.QuickAccessLinks != null && UserContext.CurrentUserContext.QuickAccessLinks.Count > 0) {
                MVCViewLink quickAccessLink = null;

                foreach (var menuElement in UserContext.CurrentUserContext.QuickAccessLinks) {
                    StringBuilder sb = null;

                    quickAccessLink = new MVCViewLink( null );

                    if (!string.IsNullOrWhiteSpace(menuElement.ScreenCode)) {
                        // An empty or whitespace ReleaseName passes a null application. Otherwise
                        // the name is parsed as an ApplicationNamesEnum member, and Enum.Parse
                        // throws when no member matches.
                        sb = new StringBuilder( Controller.GetScreenLink( menuElement.ScreenCode, menuElement.ActionName, string.IsNullOrWhiteSpace( menuElement.ReleaseName ) ? (Common.ApplicationNamesEnum?)null : (Common.ApplicationNamesEnum)Enum.Parse( typeof( Common.ApplicationNamesEnum ), menuElement.ReleaseName ) ) );

                        // StringBuilder.Replace changes every occurrence of that text in the built
                        // link, not only the action segment.
                        if (menuElement.ActionName== "StartNewProcedureProfile") {
                            sb.Replace( "StartNewProcedureProfile", "Create" );
                        }

                        if (menuElement.Parameters != null && menuElement.Parameters.ExistingEntities != null && menuElement.Parameters.ExistingEntities.Items.Count > 0) {
                            // The first parameter is prefixed with "?" and the rest with "&", so
                            // {id=5, mode=edit} yields "...?id=5&mode=edit". Keys and values are
                            // appended exactly as stored.
                            bool isFirstParameter = true;
                            foreach (var parameter in menuElement.Parameters.ExistingEntities.Items) {
                                if (isFirstParameter) {
                                    sb.Append( "?" );
                                    isFirstParameter = false;
                                } else {
                                    sb.Append( "&" );
                                }

                                sb.Append( parameter.Key ).Append( "=" ).Append( parameter.Value );
                            }
                        }
                    } else {
                        // Without a screen code the stored URL is used verbatim, and any
                        // Parameters are ignored.
                        sb = new StringBuilder( menuElement.Url );
                    }

                    quickAccessLink.Text = new StringValueWrapper( GetTranslation( menuElement ) );
                    quickAccessLink.Href = new StringValueWrapper( sb.ToString() );

                    Links.Add( quickAccessLink );
                }
            } else {
                NoOptionsText = Controller.GetGlobalSentenceValue( "Global.Widgets.NoItems", "No items" );
            }

            // Must run after Links is filled, because the base menu renders from that collection.
            base.WriteChildren( writer );
        }

        #endregion
    }
}
