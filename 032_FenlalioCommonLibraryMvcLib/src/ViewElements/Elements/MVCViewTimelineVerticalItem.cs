using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// One phase block of the vertical timeline. All fields are string wrappers, and the timeline
    /// parses them as dates, booleans or enum names.
    /// </summary>
    public class MVCViewTimelineVerticalItem : MVCViewElement
    {
        /// <summary>
        /// The block position
        /// </summary>
        public IValueWrapper<string> Position { get; set; }
        /// <summary>
        /// The block type - solid or dashed.
        /// </summary>
        public IValueWrapper<string> Type { get; set; }
        /// <summary>
        /// The block first date
        /// </summary>
        public IValueWrapper<string> Date1 { get; set; }
        /// <summary>
        /// The block second date - Just used if it is different from the first one.
        /// </summary>
        public IValueWrapper<string> Date2 { get; set; }
        /// <summary>
        /// The block text content
        /// </summary>
        public IValueWrapper<string> TextValue { get; set; }
        /// <summary>
        /// Boolean indicating if it should show a check icon
        /// </summary>
        public IValueWrapper<string> HasCheck { get; set; }

        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <param name="sentenceCode">The sentence code.</param>
        public MVCViewTimelineVerticalItem(string sentenceCode = null)
            : base(sentenceCode)
        {
        }


    }
}
