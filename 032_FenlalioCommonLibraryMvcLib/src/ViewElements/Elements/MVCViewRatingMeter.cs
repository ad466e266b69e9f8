/*
 * Draws a five-star rating as a div of img tags, rounding the node's value to half-star steps.
 * WriteChildren reads and clamps the value, then makes one RenderStar call per star position, left
 * to right. RenderStar picks the image and the pixel height. A disabled meter shows five
 * disabled-star images, and each can show an alert with DisabledMessageText.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewRatingMeter : MVCViewEnableElement
    {
        /// <summary>
        /// Fill state of one star position; RenderStar only looks at it while the meter is enabled.
        /// </summary>
        private enum FillEnum
        {
            FULL,
            HALF,
            EMPTY
        }

        public enum SizeEnum
        {
            SMALL,
            MEDIUM,
            LARGE
        }

        /// <summary>
        /// Null means medium, and the first RenderStar call writes MEDIUM back into this property.
        /// </summary>
        public SizeEnum? Size
        {
            get;
            set;
        }

        public IValueWrapper<string> DisabledMessageText
        {
            get;
            set;
        }

        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        public MVCViewRatingMeter(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            double value = 0;
            if (IsEnabled)
            {
                // ValueNode.Invoke() must return a DoubleValueNode or the cast throws. A null
                // Value or a missing ValueNode counts as 0, and the result is clamped to the range
                // 0 to 5.
                value = ValueNode != null ? (double)(((DoubleValueNode)ValueNode.Invoke()).Value ?? 0) : 0;
                value = (value) < 0 ? 0 : value >= 5 ? 5 : value;
            }
            else
            {
                // Disabled meters take the all-full path, but RenderStar ignores the fill when
                // disabled and draws disabled stars.
                value = 5;
            }

            // Star k (1 to 5) is empty below k - 0.5, half from k - 0.5 up to k, and full at k or
            // above. For example, 3.7 gives full, full, full, half, empty, and 0.4 gives five
            // empty stars.
            if (value < 0.5)
            {
                RenderStar(FillEnum.EMPTY, writer);
            }
            else if (value < 1)
            {
                RenderStar(FillEnum.HALF, writer);
            }
            else
            {
                RenderStar(FillEnum.FULL, writer);
            }

            if (value < 1.5)
            {
                RenderStar(FillEnum.EMPTY, writer);
            }
            else if (value < 2)
            {
                RenderStar(FillEnum.HALF, writer);
            }
            else
            {
                RenderStar(FillEnum.FULL, writer);
            }

            if (value < 2.5)
            {
                RenderStar(FillEnum.EMPTY, writer);
            }
            else if (value < 3)
            {
                RenderStar(FillEnum.HALF, writer);
            }
            else
            {
                RenderStar(FillEnum.FULL, writer);
            }

            if (value < 3.5)
            {
                RenderStar(FillEnum.EMPTY, writer);
            }
            else if (value < 4)
            {
                RenderStar(FillEnum.HALF, writer);
            }
            else
            {
                RenderStar(FillEnum.FULL, writer);
            }

            if (value < 4.5)
            {
                RenderStar(FillEnum.EMPTY, writer);
            }
            else if (value < 5)
            {
                RenderStar(FillEnum.HALF, writer);
            }
            else
            {
                RenderStar(FillEnum.FULL, writer);
            }
        }

        /// <summary>
        /// Size maps to image height in pixels: SMALL 12, MEDIUM 15, LARGE 18.
        /// </summary>
        private void RenderStar(FillEnum filling, HtmlTextWriter writer)
        {
            short? starsize = null;
            if (!Size.HasValue)
            {
                Size = SizeEnum.MEDIUM;
            }

            switch (Size.Value)
            {
                case SizeEnum.SMALL:
                    starsize = 12;
                    break;
                case SizeEnum.MEDIUM:
                    starsize = 15;
                    break;
                case SizeEnum.LARGE:
                    starsize = 18;
                    break;
            }

            if (IsEnabled)
            {
                if (filling == FillEnum.FULL)
                {
                    writer.Write("<img src=\"{0}\" height=\"{1}\" />", Controller.GenerateContentUrl("Images\\full_star.png"), starsize);
                }
                else if (filling == FillEnum.HALF)
                {
                    writer.Write("<img src=\"{0}\" height=\"{1}\" />", Controller.GenerateContentUrl("Images\\half_star.png"), starsize);
                }
                else if (filling == FillEnum.EMPTY)
                {
                    writer.Write("<img src=\"{0}\" height=\"{1}\" />", Controller.GenerateContentUrl("Images\\empty_star.png"), starsize);
                }
            }
            else
            {
                // The message is JavaScript-escaped first so it fits inside the alert quotes, then
                // attribute-encoded so it fits inside the double-quoted onclick attribute. Without
                // a message the star is a plain image.
                if (DisabledMessageText != null && DisabledMessageText.HasValue)
                {
                    writer.Write("<img src=\"{0}\" height=\"{1}\" onclick=\"javascript: alert('{2}')\" class=\"Pointer\"/>", Controller.GenerateContentUrl("Images\\disabled_star.png"), starsize, HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(DisabledMessageText.Value)));
                }
                else
                {
                    writer.Write("<img src=\"{0}\" height=\"{1}\" />", Controller.GenerateContentUrl("Images\\disabled_star.png"), starsize);
                }
            }
        }
    }
}
