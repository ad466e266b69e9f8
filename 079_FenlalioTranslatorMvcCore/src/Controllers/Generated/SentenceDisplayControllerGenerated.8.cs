using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc.Controllers.Extension;
using Fenlalio.Translator.Mvc.Locale.Locales;
using Fenlalio.Translator.Mvc.Constants;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Filters;
using Fenlalio.Translator.Mvc.Core.Common.Exceptions;
using Fenlalio.Translator.Mvc.Core.Services;
using Fenlalio.Translator.Mvc.Services;
using Fenlalio.Translator.Mvc.Core.Infrastructure;
using Fenlalio.Translator.Services.Contracts.Entities;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<SentenceDisplayModel>
{
    /// <summary>
    /// Returns the scope selection field typed as the general MVCViewElement, so callers can handle
    /// it like any other view element without knowing its concrete control type.
    /// </summary>
    private MVCViewElement GetScopeElement() {
        return _selScope;
    }
    /// <summary>
    /// Answers false on every call and reads no state, so any condition built on it never holds.
    /// </summary>
    private static bool AlwaysFalse() {
        return false;
    }
}
}
