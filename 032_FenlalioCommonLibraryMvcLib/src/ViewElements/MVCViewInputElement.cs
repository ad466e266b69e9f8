/*
 * Fixes the tag of form inputs to input and declares that they have no children, so subclasses
 * only add their type and value attributes.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements {
    /// <summary>
    /// MVCViewInputElement class
    /// </summary>
    public class MVCViewInputElement : MVCViewInputBase {
        /// <summary>
        /// Returns tagName
        /// </summary>
        protected override string TagName {
            get
            {
                return "input";
            }
        }


        /// <summary>
        /// Gets a value indicating whether it has children
        /// </summary>
        protected override bool HasChildren {
            get {
                // Input elements hold no content, so no children are ever written for them.
                return false;
            }
        }

        /// <summary>
        /// Constructor for object MVCViewInputElement
        /// </summary>
        /// <param name="sentenceCode"></param>
        public MVCViewInputElement(string sentenceCode = null)
                : base(sentenceCode)
        {
        }
    }
}
