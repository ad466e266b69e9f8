namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// A generically typed representation of an UnorderedList.
    /// </summary>
    public class MVCViewUnorderedList : MVCViewCompositeElement<MVCViewListItem>
    {
        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <param name="sentenceCode">The sentence code.</param>
        public MVCViewUnorderedList (string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        /// <summary>
        /// The tag name. For example, <span></span> tag would return 'span'.
        /// </summary>
        protected override string TagName
        {
            // Overrides the tag so this composite renders as an HTML unordered list.
            get { return "ul"; }
        }
    }
}
