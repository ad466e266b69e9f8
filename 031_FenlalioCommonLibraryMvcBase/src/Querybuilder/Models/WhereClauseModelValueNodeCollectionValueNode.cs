/*
 * Reports whether a collection of where clause nodes holds at least one usable clause. It scans
 * the child nodes in order and stops at the first one that has a value and passes IsClauseValid,
 * so an empty collection yields false.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;


    [Serializable]
    public class WhereClauseModelValueNodeCollectionValueNode : WhereClauseModelValueNodeCollectionValueNodeGenerated
    {
        // provera da li je bar jedna where klauzula ispravno definisana
        public bool HasValidWhereClauses()
        {
            var retVal = false;
            foreach (WhereClauseModelValueNode whereClauseVN in Value.ChildNodes)
            {
                if (whereClauseVN.HasValue && whereClauseVN.Value.IsClauseValid())
                {
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }
    }
}
