/*
 * Decides whether a single query builder where clause is complete enough to use (IsClauseValid) or
 * wholly untouched (IsClean), reading value nodes declared in the generated base. A clause is
 * valid when the BOM attribute path, attribute name and filter operator are set. A field-type
 * filter must also name its filter attribute, and the listed comparison and Like operators must
 * also carry a filter type. IsClean looks only at path, name, operator and filter type, so a
 * partly filled clause is neither valid nor clean.
 */
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;


    /// <summary>
    /// Klasa koja predstavlja jednu where clause u okviru querybuildera
    /// </summary>
    [Serializable]
    public class WhereClauseModel : WhereClauseModelGenerated
    {
        public bool IsClauseValid()
        {
            // mogu postojati tri slucaja: da je cela where klauzula prazna, da je cela where klauzula popunjena, ili da su u where klauzuli neke informacije upisane.
            var retVal = true;
            // Checks run in order and the first missing piece decides; branches only ever set
            // false, so the result starts true and stays true when no branch fires.
            if (!BomAttributePath.HasValue)
            {
                retVal = false;
            }
            else if (!AttributeName.HasValue)
            {
                retVal = false;
            }
            else if (!FilterOperator.HasValue)
            {
                retVal = false;
            }
            else if (FilterType.Value == FilterTypeDataContract.Field && FilterType.HasValue && !FilterAttributeName.HasValue)
            {
                retVal = false;
            }
            else if (FilterOperator.Value == FilterOperatorDataContract.Equals || FilterOperator.Value == FilterOperatorDataContract.LessOrEqualThan
                || FilterOperator.Value == FilterOperatorDataContract.LessThan || FilterOperator.Value == FilterOperatorDataContract.GreaterOrEqualThan || FilterOperator.Value == FilterOperatorDataContract.GreaterThan
                || FilterOperator.Value == FilterOperatorDataContract.Like || FilterOperator.Value == FilterOperatorDataContract.NotEquals || FilterOperator.Value == FilterOperatorDataContract.NotLike)
            {
                // For Equals, NotEquals, the four ordering comparisons, Like and NotLike a filter
                // type is required; any other operator passes without one.
                if (!FilterType.HasValue)
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        public bool IsClean()
        {
            var retVal = true;
            // FilterAttributeName is not consulted, so a clause with only that node set still
            // counts as clean.
            if (BomAttributePath.HasValue || AttributeName.HasValue || FilterOperator.HasValue || FilterType.HasValue || FilterOperator.HasValue)
            {
                retVal = false;
            }

            return retVal;
        }
    }
}
