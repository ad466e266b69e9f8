/*
 * A concrete owner row model. The generated base constructor creates the OwnerCode and OwnerType
 * string nodes, registers both as children and attaches the owners validator. IsDirty includes
 * both nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetOwnersByFileHashNameQueryResultSetModel : GetOwnersByFileHashNameQueryResultSetModelGenerated
    {
        #region Constructors

        public GetOwnersByFileHashNameQueryResultSetModel() : base()
        {
        }


        #endregion
    }
}
