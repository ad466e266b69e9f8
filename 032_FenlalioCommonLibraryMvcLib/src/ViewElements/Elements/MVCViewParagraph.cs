/*
 * Renders a p element with the default class FenlalioParagraph. Its content is a list of
 * IParagraphElement items, added through AddContent. Each item renders itself to the writer, in
 * insertion order, after the base children.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewParagraph : MVCViewElement
    {       
        #region Private Properties

        /// <summary>
        /// Created on the first AddContent call. While it is null, the paragraph has no content
        /// items.
        /// </summary>
        private List<IParagraphElement> _contentItems;

        #endregion       

        #region Protected Properties

        protected override string TagName
        {
            get
            {
                return "p";
            }
        }

        protected override string DefaultCssClass
        {
            get
            {
                return "FenlalioParagraph";
            }
        }

        #endregion

        #region Constructors

        public MVCViewParagraph(string sentenceCode= null) : base(sentenceCode)
        {

        }

        #endregion

        #region Public Method
        /// <summary>
        /// A null item throws ArgumentNullException. The same item may be added more than once and
        /// is then rendered once per addition.
        /// </summary>
        public void AddContent(IParagraphElement contentItem)
        {
            if (contentItem == null)
            {
                throw new ArgumentNullException("contentItem");
            }
            if (_contentItems == null)
            {
                _contentItems = new List<IParagraphElement>();
            }

            _contentItems.Add(contentItem);
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// Each item writes directly to the writer, so the item decides any encoding.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (_contentItems != null && _contentItems.Count > 0)
            {
                foreach (IParagraphElement item in _contentItems)
                {
                    item.Render(writer);
                }
            }
        }
        #endregion
    }
}
