/*
 * Renders an option element. It writes value, data-image (from Icon), title, class and selected
 * attributes, in that order. Then it writes Text as HTML-encoded inner content. Each attribute is
 * skipped when its wrapper is null or has no value, or for the class when CssClass is empty. For a
 * DecimalValueNode wrapper, a current user context makes the value formatted through
 * INumericValueWrapperHelper in that user's culture.
 */
using Newtonsoft.Json;
using System;
using System.Web.UI;
using System.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewOption : MVCViewElement
    {
        #region Private Properties

        private IValueWrapper<string> _value;
        private IValueWrapper<string> _text;
        private IValueWrapper<string> _icon;
        private bool _selected;

        #endregion

        #region Public Properties

        /// <summary>
        /// When true, WriteAttributes adds selected="true".
        /// </summary>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
            }
        }

        public IValueWrapper<string> Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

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

        public IValueWrapper<string> Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }
        #endregion

        #region Constructors

        public MVCViewOption(string sentenceCode = null) : base(sentenceCode)
        {

        }

        #endregion

        protected override string TagName
        {
            get
            {
                return "option";
            }
        }

        #region Protected Override Method

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            // The decimal branch builds a CultureInfo from the user context's CultureCode. That
            // constructor throws for a culture name it does not know.
            if (Value != null && Value.HasValue)
            {
                if (Value is DecimalValueNode
                    && UserContext.CurrentUserContext != null)
                {
                    var decimalValueNode = (DecimalValueNode)Value;
                    var cultureInfo = new CultureInfo(UserContext.CurrentUserContext.CultureCode);
                    WriteAttribute(HtmlTextWriterAttribute.Value, 
                        INumericValueWrapperHelper.ToNumericString(decimalValueNode.Value, cultureInfo)
                        , writer);


                }
                WriteAttribute(HtmlTextWriterAttribute.Value, Value.Value, writer);
            }

            if (Icon != null && Icon.HasValue)
            {
                WriteAttribute("data-image", Icon.Value, writer);
            }

            // Title is declared in the base element and written here as the title attribute.
            if(Title !=null && Title.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Title, Title.Value, writer);
            }

            if (!string.IsNullOrEmpty(CssClass))
            {
                WriteAttribute(HtmlTextWriterAttribute.Class, this.CssClass, writer);
            }

            if (Selected)
            {
                // Lowering "True" gives the attribute value "true".
                WriteAttribute(HtmlTextWriterAttribute.Selected, true.ToString().ToLower(), writer);
            }
        }

        /// <summary>
        /// The text follows any base children and is HTML-encoded, so markup in Text shows up as
        /// literal characters.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (Text != null && Text.HasValue)
            {
                writer.WriteEncodedText(Text.Value);
            }
        }

        #endregion
    }
}
