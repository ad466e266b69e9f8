/*
 * Concrete, instantiable view. All of its behaviour comes from RefreshContextViewGenerated.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Views.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Views
{
    public class RefreshContextView : RefreshContextViewGenerated
    {
        public RefreshContextView() : base()
        {
        }
    }
}
