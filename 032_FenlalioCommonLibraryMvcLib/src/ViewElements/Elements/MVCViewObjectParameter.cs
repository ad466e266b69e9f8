/*
 * Renders a param element that has only name and value attributes. Each attribute is written only
 * when its wrapper is non-null and holds a value. HasChildren is false, so the element never
 * writes inner content. It carries a named value inside an object element.
 */
using Newtonsoft.Json;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewObjectParameter : MVCViewElement
    {
        #region Private Properties

        private IValueWrapper<string> _name;
        private IValueWrapper<string> _value;

        #endregion

        #region Public Properties

        public IValueWrapper<string> Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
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
        #endregion

        #region Constructors

        public MVCViewObjectParameter(string sentenceCode= null) : base(sentenceCode)
        {

        }

        #endregion

        protected override string TagName
        {
            get
            {
                return "param";
            }
        }

        #region Protected Properties

        protected override bool HasChildren
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Protected Override Method

        /// <summary>
        /// The base attributes come first, then name, then value. A missing wrapper omits its
        /// attribute rather than writing it empty.
        /// </summary>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            if(Name!=null && Name.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Name, Name.Value, writer);
            }

            if (Value != null && Value.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Value, Value.Value, writer);
            }
        }

        #endregion
    }
}
