/*
 * Concrete column selection view; all control setup comes from its generated base, with nothing
 * added here.
 */
using AlneDex.Services.Marketplace.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Views
{
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Views.Generated;
    
    public class QueryBuilderColumnSelectView : QueryBuilderColumnSelectViewGenerated
    {  
    }
}
