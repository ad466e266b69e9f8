/*
 * Renders an HTML object element. After the base attributes it adds codetype and classid when
 * those wrappers hold values. It adds width and height as plain attributes when they are not
 * empty. After the base children, it writes Description as HTML-encoded inner text. The
 * Add…Attribute overrides are empty, so the size reaches the tag only through the attributes
 * written in WriteAttributes.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewObject : MVCViewCompositeElement
    {
        #region Private Properties

        private IValueWrapper<string> _description;
        private IValueWrapper<string> _codeType;
        private IValueWrapper<string> _classId;

        #endregion

        #region Protected Properties
        
        #endregion

        #region Public Properties

        public IValueWrapper<string> ClassId
        {
            get
            {
                return _classId;
            }
            set
            {
                _classId = value;
            }
        }
        public IValueWrapper<string> CodeType
        {
            get
            {
                return _codeType;
            }
            set
            {
                _codeType = value;
            }
        }
        
        protected override string TagName
        {
            get
            {
                return "object";
            }
        }        
        public IValueWrapper<string> Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        #endregion

        #region Constructor/Destructor

        public MVCViewObject(string sentenceCode = null) : base(sentenceCode)
        {

        }        

        #endregion

        #region Public methods
        #endregion

        #region Protected methods
        #endregion

        #region Private methods

        /// <summary>
        /// Each optional attribute is written only when its wrapper is non-null and holds a value,
        /// or for sizes, when the Unit is not empty. Width.ToString() gives the unit's text form,
        /// such as "100px".
        /// </summary>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            if (CodeType != null && CodeType.HasValue)
            {
                WriteAttribute("codetype", CodeType.Value, writer);
            }

            if (ClassId != null && ClassId.HasValue)
            {
                WriteAttribute("classid", ClassId.Value, writer);
            }

            if (!Width.IsEmpty)
            {
                WriteAttribute(HtmlTextWriterAttribute.Width, Width.ToString(), writer);
            }


            if (!Height.IsEmpty)
            {
                WriteAttribute(HtmlTextWriterAttribute.Height, Height.ToString(), writer);
            }

        }

        /// <summary>
        /// Empty bodies replace the base height and width handling. WriteAttributes writes these
        /// values itself.
        /// </summary>
        protected override void AddHeightAttribute()
        {
            
        }

        protected override void AddWidthAttribute()
        {
            
        }

        /// <summary>
        /// The description text follows any child elements, such as parameters, and is
        /// HTML-encoded.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            if (this.Description != null && this.Description.HasValue)
            {
                writer.WriteEncodedText(this.Description.Value);
            }
        }


        #endregion
    }
}
