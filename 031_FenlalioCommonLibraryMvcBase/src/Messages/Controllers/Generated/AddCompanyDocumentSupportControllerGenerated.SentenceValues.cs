/*
 * Writes the placeholder values of span, button and link texts into each element's
 * data-sentencevalues attribute, so sentences can be refilled when localized. Each public overload
 * passes its element and that element's Text to one shared private helper. The helper acts only on
 * format-style texts and leaves any other element unchanged.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class AddCompanyDocumentSupportControllerGenerated
    {
        #region InitializeElementSentenceValues

        /// <summary>
        /// Passing element.Text as the second argument sends the call to the private MVCViewElement
        /// overload, not back into this one.
        /// </summary>
        protected void InitializeElementSentenceValues(MVCViewSpan element)
        {
            InitializeElementSentenceValues(element, element.Text);
        }

        protected void InitializeElementSentenceValues(MVCViewButton element)
        {
            InitializeElementSentenceValues(element, element.Text);
        }

        protected void InitializeElementSentenceValues(MVCViewLink element)
        {
            InitializeElementSentenceValues(element, element.Text);
        }

        /// <summary>
        /// Only format-style texts carry placeholder values: each value becomes one entry with an
        /// empty key (empty text for a value that has none) in the data-sentencevalues attribute,
        /// so client-side translation can refill the sentence.
        /// </summary>
        private void InitializeElementSentenceValues(MVCViewElement element, IValueWrapper<string> text)
        {
            // A plain or null text fails this check, so no attribute is written for it.
            if (text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                // The cast cannot yield null here because the type check has just passed.
                StringFormatValueWrapper textFormat = text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapper in textFormat.Values)
                {
                    values.Add(new KeyValuePair<string, string>(String.Empty, wrapper.HasValue ? wrapper.Value : String.Empty));
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
        }

        #endregion
    }
}
