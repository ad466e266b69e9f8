using Fenlalio.CommonLibrary.MvcLib.Injection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ValueObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.ViewObjects;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
}
