/*
 * Empty instance model type that adds nothing to its base and exists only to be named by flat-tree
 * tests.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.Tests.ViewElements.FlatTree
{
    public class DummyGradualPagingModel : MVCInstanceModelBase
    {
    }
}
