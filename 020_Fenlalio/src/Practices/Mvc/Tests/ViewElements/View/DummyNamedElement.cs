/*
 * Minimal concrete MVCViewNamedElement for tests, with tag name "Tag" and an optional sentence
 * code passed to the base.
 */
namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
    public class DummyNamedElement : Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewNamedElement
    {
        protected override string TagName => "Tag";

        public DummyNamedElement(string sentenceCode = null)
            : base(sentenceCode)
        {

        }
    }
}
