/*
 * Concrete sample view that only inherits the control setup of its generated base.
 */
using AlneDex.Services.Marketplace.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Views
{
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Views.Generated;
    
    public class QueryBuilderSampleView : QueryBuilderSampleViewGenerated
    {  
    }
}
