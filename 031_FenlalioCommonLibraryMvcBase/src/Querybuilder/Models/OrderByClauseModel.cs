/*
 * Concrete order-by clause model; all of its state and behaviour come from
 * OrderByClauseModelGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class OrderByClauseModel : OrderByClauseModelGenerated { }
}
