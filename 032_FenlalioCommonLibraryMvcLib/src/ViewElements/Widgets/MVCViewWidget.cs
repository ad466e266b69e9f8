/*
 * Base for widgets that can hand rendering to a renderer chosen when the widget is constructed.
 * GetWidgetRendererHelper finds the skin's renderer entry, loads its assembly from the current
 * user's skin folder or reuses one already loaded, and creates the renderer type once, caching it
 * on the entry. Without a renderer, rendering falls back to the base element.
 */
using System;
using System.Reflection;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.IO;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>
    /// Base class for all widgets.
    /// </summary>
    public abstract class MVCViewWidget : MVCViewElement
    {
        #region Variables

        protected IMVCViewWidgetRenderer _renderer;

        #endregion

        #region Constructors

        /// <summary>
        /// Base constructor.
        /// </summary>
        /// <param name="sentenceCode"></param>
        protected MVCViewWidget(string sentenceCode = null)
            : base(sentenceCode)
        {
            // This virtual call runs in the base constructor, so an override runs before the
            // derived constructor body and cannot rely on fields that body sets.
            _renderer = GetWidgetRenderer();
        }

        #endregion

        #region Methods
        
        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer)
        {
            if (_renderer != null)
            {
                // The renderer instance is cached on the skin entry and may be shared, so renders
                // through one renderer are serialized by this lock.
                lock (_renderer)
                {
                    _renderer.RenderWidget(this, writer);
                }
            }
            else
            {
                base.RenderInternal(writer);
            }
        }

        /// <summary>
        /// Gets renderer for this element. Called on creation of the element.
        /// </summary>
        /// <returns></returns>
        protected virtual IMVCViewWidgetRenderer GetWidgetRenderer()
        {
            return null;
        }

        /// <summary>
        /// Returns the first loaded assembly whose Location exactly matches the given path
        /// (ordinal, case-sensitive), or null. Dynamic assemblies are skipped because they have no
        /// file location.
        /// </summary>
        private Assembly CheckIfAssemblyIsAllreadyLoaded(string assemblyLocation)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly a in assemblies)
            {
                if (!a.IsDynamic)
                {
                    if (a.Location.Equals(assemblyLocation))
                    {
                        return a;
                    }
                } 
            }

            return null;
        }

        /// <summary>
        /// Gets widget renderer id from table of correct Skin or default renderer
        /// Skin renderers are cached to avoid repeated loading of assembly for each widget render
        /// </summary>
        /// <param name="widgetName"></param>
        /// <returns></returns>
        public IMVCViewWidgetRenderer GetWidgetRendererHelper(string widgetName)
        {
            SkinWidgetRendererItem wRenderer = SkinHelper.GetWidgetRenderer(widgetName);
            if (wRenderer != null)
            {
                string assemblyLocation = GetWidgetsAssemblyPath(wRenderer.Assembly);
                // Reusing an already loaded assembly avoids loading the same file a second time.
                Assembly a = CheckIfAssemblyIsAllreadyLoaded(assemblyLocation);
                if (a == null)
                {
                    if (File.Exists(assemblyLocation))
                    {
                        a = Assembly.LoadFrom(assemblyLocation);
                    }
                    else
                    {
                        // A missing assembly file yields null, so the widget uses the base element
                        // rendering.
                        return null;
                    }
                }
                // The lock makes the check and create step happen once per entry, even when
                // renders run concurrently.
                lock (ApplicationContext.WidgetRenderers)
                {
                    if (wRenderer.Renderer == null)
                    {
                        // CreateInstance matches the type name case-insensitively and returns null
                        // when the type is not found; a type that is not an IMVCViewWidgetRenderer
                        // fails at the cast.
                        wRenderer.Renderer = (IMVCViewWidgetRenderer)a.CreateInstance(wRenderer.Type, true);
                    }
                }

                if (wRenderer.Renderer == null)
                {
                    return null;
                }
                else
                {
                    return wRenderer.Renderer;
                }

            }
            return null;
        }

        /// <summary>
        /// Gets the assembly path for skins.
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        private static string GetWidgetsAssemblyPath(string assembly)
        {
            // Joins the application base directory with Skins\<skin>\Widgets\<assembly>.dll, using
            // the current user's original skin code. For example, skin "Blue" and assembly "W"
            // give "...\Skins\Blue\Widgets\W.dll".
            return AppDomain.CurrentDomain.BaseDirectory + string.Format(@"Skins\{0}\Widgets\{1}.dll", 
                STS.UserContext.CurrentUserContext.OriginalSkinCode, assembly);
        }
        #endregion
    }
}
