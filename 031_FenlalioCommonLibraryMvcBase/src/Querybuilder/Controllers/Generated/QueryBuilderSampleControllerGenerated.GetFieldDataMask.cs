namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

    public abstract partial class QueryBuilderSampleControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<QueryBuilderSampleModel>
    {
        /// <summary>
        /// Hook a derived controller overrides to supply the data mask of a rule's filter input
        /// text box. Without an override the text box has no mask.
        /// </summary>
        protected virtual MVCViewDataFormatEnum? GetFieldDataMask(object arg0)
        {
            return null;
        }
    }
}
