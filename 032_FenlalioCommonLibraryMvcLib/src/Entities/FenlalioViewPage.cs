/*
 * Empty ViewPage subclasses, one untyped and one model-typed, that add nothing to their bases.
 */
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.Entities
{
    public class FenlalioViewPage : ViewPage
    {
    }

    public class FenlalioViewPage<TModel> : ViewPage<TModel>
    {
    }
}
