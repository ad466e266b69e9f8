/*
 * Concrete result set model; the generated base supplies the ClassName, Id and Name string nodes
 * and the validator, with nothing added here.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class that represents a LastStarredObjectsQueryResultSet Model
    /// </summary>
    [Serializable]
    public class LastStarredObjectsQueryResultSetModel : LastStarredObjectsQueryResultSetModelGenerated
    {
        public LastStarredObjectsQueryResultSetModel()
        {
        }
    }
}
