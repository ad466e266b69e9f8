/*
 * Gives the partial controller private access to the scope element in _selScope, plus a static
 * helper returning false.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.Translator.Mvc.Core.Models;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<SentenceDisplayModel>
{
    /// <summary>
    /// Returns whatever _selScope holds when called, without creating or checking it.
    /// </summary>
    private MVCViewElement GetScopeElement() {
        return _selScope;
    }
    /// <summary>
    /// Reads no state, so the result never varies.
    /// </summary>
    private static bool AlwaysFalse() {
        return false;
    }
}
}
