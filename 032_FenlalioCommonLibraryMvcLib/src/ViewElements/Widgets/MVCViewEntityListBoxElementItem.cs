/*
 * Holds one item inside a list-box row as a tagless container: it writes its base children and
 * then every element in Elements in insertion order, without an enclosing tag or attributes. The
 * constructor requires the owning row and rejects null.
 */
using System;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
	public class MVCViewEntityListBoxElementItem : MVCViewElement
	{
        private MVCViewElementCollection _elements = new MVCViewElementCollection();
        private MVCViewEntityListBoxElement _parentElement = null;

		public MVCViewEntityListBoxElementItem(MVCViewEntityListBoxElement parentElement, string sentenceCode = null) : base(sentenceCode)
		{
            if (parentElement == null)
            {
                throw new ArgumentNullException("parentElement");
            }
            this._parentElement = parentElement;
		}

        public MVCViewElementCollection Elements
        {
            get { return _elements; }
        }
        
        protected override string TagName
        {
            get { return ""; }
        }

        /// <summary>
        /// Elements are written from WriteChildren, so nothing, Elements included, is output unless
        /// HasChildren reports true.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (this.HasChildren)
            {
                WriteChildren(writer);
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
        }
       
		/// <summary>
		/// The base children come first and Elements after them, so the order in which elements are
		/// added is the order in which they appear.
		/// </summary>
		protected override void WriteChildren(HtmlTextWriter writer)
		{
			base.WriteChildren(writer);
            foreach (MVCViewElement element in _elements)
            {
                element.Render(writer);
            }
		}

        protected override void ValidateTagName()
        {
        }
	}
}
