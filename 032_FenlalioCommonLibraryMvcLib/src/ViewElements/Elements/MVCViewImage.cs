/*
 * Renders an img element either from a URL or inline from raw bytes. When ImageBytes holds a value
 * it takes precedence: the tag is written by hand as a base64 PNG data URI carrying only alt,
 * class and id, and base rendering is skipped. Otherwise base rendering writes the tag, with src
 * taken from Source.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Представлява элемента img.
    /// </summary>
    public class MVCViewImage : MVCViewElement, IMVCViewLabeledElement
    {
        private IValueWrapper<string> _source;
		private IValueWrapper<byte[]> _bytes;

		public MVCViewImage(string sentenceCode = null)
			: base(sentenceCode)
		{

		}

		/// <summary>
		/// Written as the id only on the byte path; the base path uses the element's own id
		/// handling.
		/// </summary>
		public string ImageId { get; set; }
        public IValueWrapper<string> Source
        {
            get { return _source; }
            set { _source = value; }
        }
		public IValueWrapper<byte[]> ImageBytes
		{
			get { return _bytes; }
			set { _bytes = value; }
		}

		protected override string TagName
        {
            get { return "img"; }
        }

        protected override bool HasChildren
        {
            get { return false; }
        }

        #region Methods

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            if (this.Source != null && this.Source.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Src, this.Source.Value, writer);
            }
        }

		protected override void RenderInternal(HtmlTextWriter writer)
		{
            if (ImageBytes != null && ImageBytes.HasValue)
            {
                // The data URI is always labelled image/png, whatever format the bytes hold, and
                // alt is always empty.
                writer.Write("<img src='data:image/png;base64," + Convert.ToBase64String(ImageBytes.Value) + 
					"' alt='' ");
				if (!string.IsNullOrWhiteSpace(this.CssClass))
				{
					writer.Write("class=\"" + this.CssClass + "\" ");
				}
				if (!string.IsNullOrWhiteSpace(this.ImageId))
				{
					writer.Write("id=\"" + this.ImageId + "\" ");
				}
				writer.Write(" />");
			}
			else {
				// URL path: base rendering calls WriteAttributes, which adds src when Source holds
				// a value.
				base.RenderInternal(writer);
			}
		}

        #endregion

        /// <summary>
        /// Label, с който е асоцииран елемента.
        /// </summary>
        public MVCViewLabel AssociatedLabel { get; set; }
    }
}
