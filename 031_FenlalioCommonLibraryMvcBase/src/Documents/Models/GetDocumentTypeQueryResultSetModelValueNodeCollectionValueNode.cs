/*
 * Makes the generated collection base constructible through a public parameterless constructor and
 * adds no members, so all of its storage and behaviour are inherited from that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetDocumentTypeQueryResultSetModelValueNodeCollectionValueNode : GetDocumentTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public GetDocumentTypeQueryResultSetModelValueNodeCollectionValueNode() : base()
        {
        }


        #endregion
    }
}
