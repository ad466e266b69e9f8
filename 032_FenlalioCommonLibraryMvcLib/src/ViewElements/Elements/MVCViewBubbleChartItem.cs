/*
 * Holds the settings of one bubble in a bubble chart. It keeps raw string wrappers for the
 * bubble's text, position, CSS class and value, and typed Output properties for those values once
 * read. It renders as a div element and adds no attributes or children of its own, so all markup
 * comes from the base element.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// Class that represents a bubble item
    /// </summary>
    public class MVCViewBubbleChartItem : MVCViewElement {
        /// <summary>
        /// Unparsed inputs, each of which may be null or hold no value. Nothing in this class
        /// converts them into the matching Output properties; callers fill those.
        /// </summary>
        private IValueWrapper<string> _text;
        private IValueWrapper<string> _position;
        private IValueWrapper<string> _cssclass;
        private IValueWrapper<string> _itemValue;
        /// <summary>
        /// Plain flag that nothing in this class reads during rendering.
        /// </summary>
        private bool _IsPrivateProcedure;

        public IValueWrapper<string> Text {
            get {
                return _text;
            }
            set {
                _text = value;
            }
        }

        public IValueWrapper<string> Position {
            get {
                return _position;
            }
            set {
                _position = value;
            }
        }

        public IValueWrapper<string> CssClass {
            get {
                return _cssclass;
            }
            set {
                _cssclass = value;
            }
        }

        public IValueWrapper<string> ItemValue {
            get {
                return _itemValue;
            }
            set {
                _itemValue = value;
            }
        }

        public bool IsPrivateProcedure {
            get {
                return _IsPrivateProcedure;
            }
            set {
                _IsPrivateProcedure = value;
            }
        }

        /// <summary>
        /// Tag name of the element
        /// </summary>
        protected override string TagName {
            // The bubble renders as a div, not as an input.
            get { return "div"; }
        }

        /// <summary>
        /// Parsed text of a bubble item
        /// </summary>
        public string TextOutput { get; set; }

        /// <summary>
        /// Typed counterpart of Position, limited to the five BubblePosition placements.
        /// </summary>
        public BubblePosition PositionOutput { get; set; }

        /// <summary>
        /// Parsed cssClass of a bubble chart
        /// </summary>
        public string CssClassOutput { get; set; }

        /// <summary>
        /// Parsed value of a bubble item
        /// </summary>
        public int ValueOutput { get; set; }

        /// <summary>
        /// Parsed position of a bubble item
        /// </summary>
        public int OrderOutPut { get; set; }

        /// <summary>
        /// Placements a bubble may take. TopRight comes first, so it is the value PositionOutput
        /// holds until it is set.
        /// </summary>
        public enum BubblePosition {
            TopRight,
            TopLeft,
            BottomLeft,
            BottomRight,
            Center
        }

        /// <summary>
        /// Element's constructor
        /// </summary>
        /// <param name="sentenceCode"></param>
        public MVCViewBubbleChartItem(string sentenceCode = null)
                : base(sentenceCode)
        {
        }
    }
}
