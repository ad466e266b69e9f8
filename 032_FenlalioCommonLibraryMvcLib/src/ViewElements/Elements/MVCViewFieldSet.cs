/*
 * Renders a fieldset whose title appears as a legend or as an h3 heading, followed by the child
 * elements in a padded div. With ShowLegend the encoded Legend text goes into a legend tag with an
 * optional CSS class. Otherwise the heading shows LegendImg with the text, or the text with a
 * data-sentencecode taken from the attribute or the SentenceCode field. In that case a help text
 * element follows when HelpText is set.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
	public class MVCViewFieldSet : MVCViewCompositeElement {
		/// <summary>
		/// Copy of the constructor's sentence code, used on the heading when no data-sentencecode
		/// attribute is present.
		/// </summary>
		public string SentenceCode;
		public MVCViewFieldSet(string sentenceCode = null): base(sentenceCode) {
			this.SentenceCode = sentenceCode;
		}

		private IValueWrapper<String> _legend;
		private MVCViewImage _legendImg;
		/// <summary>
		/// True selects a legend element; false selects an h3 heading plus optional help text.
		/// </summary>
		public bool ShowLegend;
		public string LegendCssClass = string.Empty;

		public IValueWrapper<String> Legend {
			get {
				return _legend;
			}
			set {
				_legend = value;
			}
		}

		public MVCViewImage LegendImg {
			get {
				return _legendImg;
			}
			set {
				_legendImg = value;
			}
		}

		protected override string TagName {
			get {
				return "fieldset";
			}
		}

		/// <summary>
		/// No title is written when Legend is null or has no value; the children are always wrapped
		/// in the padded div.
		/// </summary>
		protected override void WriteChildren(HtmlTextWriter writer) {
			if (_legend != null && _legend.HasValue) {

				//Sentence Code priority order: (1)dynamic attribute sentencecode - (2) property sentencecode (3) no sentencecode
				if (ShowLegend) {
					writer.Write("<legend {0}>", !string.IsNullOrEmpty(LegendCssClass) ?
						string.Format("class=\"{0}\"", LegendCssClass) :
						string.Empty);
					writer.Write(HttpUtility.HtmlEncode(Legend.Value));
					writer.Write("</legend>");
				} else {

					if (LegendImg != null) {
						WriteLegendImage(writer);
					} else {

						string scValue;
						if (this.Attributes.TryGetValue("data-sentencecode", out scValue)) {
							//It has the sentencecode attribute
							scValue = this.Attributes["data-sentencecode"];
							var scAttribute = String.Format("<h3 data-sentencecode=\"{0}\">", scValue);
							writer.Write(scAttribute);
						}
						else if (this.SentenceCode != null) {
							//it has sentencecode property
							writer.Write(String.Format("<h3 data-sentencecode=\"{0}\">", this.SentenceCode));
						} else {
							writer.Write("<h3>");
						}
						writer.Write(HttpUtility.HtmlEncode(Legend.Value));
						writer.Write("</h3>");
					}

					//Write any help text present
					if (HelpText != null) {
						// Help text appears only in the heading branch, never with ShowLegend.
						// TryGetValue sets scValue to null when the key is missing, and the ??
						// below turns that back into an empty string.
						var scValue = String.Empty; //Just set to empth string to no sentence code
						if (this.Attributes.TryGetValue("data-sentencecode", out scValue)) {
							//It has the sentencecode attribute
							scValue = this.Attributes["data-sentencecode"];
						}
						// Example: an attribute value Section.ScreenElementHelpText gives the help
						// element the code Section, and Id "address" gives it the id
						// "_helpaddressHelpText".
						MVCViewHelpText viewElement = new MVCViewHelpText((scValue ?? String.Empty).Replace(".ScreenElementHelpText", "")) {
							Id = string.Format("_help{0}HelpText", Id),
							Controller = Controller,
							ParentElement = this,
							Text = HelpText
						};
						viewElement.Render(writer);
					}
				}
			}

			writer.Write("<div style=\"padding:0px 10px 10px 10px\">");
			base.WriteChildren(writer);
			writer.Write("</div>");
		}

		/// <summary>
		/// Image, a non-breaking-space span and the encoded legend text share one bold h3; an added
		/// style attribute aligns the image to the middle of the text.
		/// </summary>
		private void WriteLegendImage(HtmlTextWriter writer) {
			writer.Write("<h3 style=\"font-weight:bold;\">");
			this.LegendImg.AddAttributes.Add(new StringValueWrapper("style"), new StringValueWrapper("vertical-align:middle"));
			LegendImg.Render(writer);
			MVCViewSpan viewElement = new MVCViewSpan {
				Id = string.Format("{0}_titlespace", Id),
				Text = new StringValueWrapper("&nbsp;")
			};
			viewElement.Render(writer);

			writer.Write(HttpUtility.HtmlEncode(Legend.Value));
			writer.Write("</h3>");
		}
	}
}
