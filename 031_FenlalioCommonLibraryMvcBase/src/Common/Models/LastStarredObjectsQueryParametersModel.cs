/*
 * Concrete query parameters model; the generated base supplies the CompanyCode, UserCode, StartIdx
 * and EndIdx nodes and the validator, and nothing is added here.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class that represents a LastStarredObjectsQueryParameters Model
    /// </summary>
    [Serializable]
    public class LastStarredObjectsQueryParametersModel : LastStarredObjectsQueryParametersModelGenerated
    {
        public LastStarredObjectsQueryParametersModel()
        {
        }
    }
}
