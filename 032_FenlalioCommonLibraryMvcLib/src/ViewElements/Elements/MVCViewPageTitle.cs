/*
 * Renders a page title as a div with the default class PageTitleContainer. Its children are
 * rebuilt on each WriteChildren call: a span holding Text with class PageTitle, then a help-text
 * element with class HelpTextPageTitle. Each child's id is this element's id plus "Span" or
 * "HelpText".
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewPageTitle : MVCViewDiv
    {
        #region Private Properties
        /// <summary>
        /// Kept from the constructor. When non-empty, it tags the help text with data-sentencecode
        /// and data-sentencetype "helptext".
        /// </summary>
        private string SentenceCode;
        private IValueWrapper<string> _text;

        #endregion

        #region Public Properties
        public IValueWrapper<string> Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        #endregion

        #region Protected Properties
        protected override string DefaultCssClass
        {
            get
            {
                return "PageTitleContainer";
            }
        }
        #endregion

        #region Constructors

        public MVCViewPageTitle(string sentenceCode = null) : base(sentenceCode)
        {
            SentenceCode = sentenceCode;
        }
        #endregion

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Replacing the collection discards any children added earlier. This also keeps
            // repeated renders from piling up duplicate span and help-text children.
            this.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            string sentenceValue = null;
            // The span's sentence code is this element's data-sentencecode attribute, or null when
            // that attribute is absent.
            if (this.Attributes.TryGetValue("data-sentencecode",out sentenceValue))
            {                 
                 sentenceValue =  this.Attributes["data-sentencecode"];  
            }

            MVCViewSpan pageTitleSpan = new MVCViewSpan(sentenceValue)
            {
                Id = this.Id + "Span",
                Controller = this.Controller,
                ParentElement = this,
                Text = this.Text,
                CssClass = "PageTitle"
            };

            this.ChildElements.Add(pageTitleSpan);

            // A null HelpText becomes an empty StringValueWrapper, so the help-text child always
            // has a wrapper.
            MVCViewHelpText pageTitleHelpText = new MVCViewHelpText()
            {
                Id = this.Id + "HelpText",
                Controller = this.Controller,
                ParentElement = this,
                Text = this.HelpText == null ? new StringValueWrapper() : this.HelpText,
                CssClass = "HelpTextPageTitle"
            };

            if (!string.IsNullOrEmpty(this.SentenceCode))
            {
                pageTitleHelpText.Attributes["data-sentencecode"] = this.SentenceCode;
                pageTitleHelpText.Attributes["data-sentencetype"] = "helptext";
            }

            this.ChildElements.Add(pageTitleHelpText);

            // The base writes the two children just built.
            base.WriteChildren(writer);
        }

    }
}
