/*
 * Renders a div that reports having children and, after the base children, appends an empty inner
 * div whose id is the current value of FilterUniqueName. This gives client code a fixed target
 * element. FilterUniqueName must be assigned before rendering, because its Value is read without a
 * null check.
 */
using System;
using System.ServiceModel;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{ 
    public class MVCViewElementFilter : MVCViewElement
    {
        private IValueWrapper<String> _filterUniqueName;

        public IValueWrapper<String> FilterUniqueName
        {
            get { return _filterUniqueName; }
            set { _filterUniqueName = value; }
        }

        #region Constructors

        public MVCViewElementFilter(string sentenceCode = null)
            : base(sentenceCode)
        {
        } 

        #endregion
        protected override bool HasChildren
        {
            get { return true; }
        }

        protected override string TagName
        {
            get { return "div"; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // The id value is formatted straight into the markup with no HTML encoding.
            writer.Write(String.Format("<div id=\"{0}\">", FilterUniqueName.Value));
            writer.Write("</div>");

        }
    }
}
