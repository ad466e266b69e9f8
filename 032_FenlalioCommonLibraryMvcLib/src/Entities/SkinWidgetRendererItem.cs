/*
 * Holds a renderer for skin widgets together with two strings named Type and Assembly; the class
 * only stores these values and never uses them itself to create or look up the renderer.
 */
using System;
using System.Reflection;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcLib.Entities
{
    public class SkinWidgetRendererItem
    {
        private string _type;
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _assembly;
        public string Assembly
        {
            get { return _assembly; }
            set { _assembly = value; }
        }

        private IMVCViewWidgetRenderer _renderer;
        public IMVCViewWidgetRenderer Renderer
        {
            get { return _renderer; }
            set { _renderer = value; }
        }
    }
}
