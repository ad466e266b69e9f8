using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Text of a screen element in the user's language: the sentence "&lt;ScreenCode&gt;.&lt;elementName&gt;"
        /// from the translator, or the element name itself when there is no translation.
        /// </summary>
        protected string GetTranslation(string elementName)
        {
            return new TranslatorValueWrapper()
            {
                ScreenCode = MVCHelper.GenerateLanguageSentenceCode(ScreenCode, elementName),
                ScopeCode = SentenceTypeDataContract.ScreenElementLabel,
                DefaultValue = new StringValueWrapper(elementName)
            }.Value;
        }
    }
}
