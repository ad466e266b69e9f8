/*
 * Concrete entity type that the generated base casts to for saving, deleting and cloning.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    using System;

    [Serializable()]
    public class OrderByClause : OrderByClauseGenerated
    {
        #region Constructors

        /// <summary>
        /// Clone in the generated base creates copies through this parameterless constructor.
        /// </summary>
        public OrderByClause() : base() { }

        #endregion
    }
}
