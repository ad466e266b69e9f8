/*
 * A value node over one owner result-set model, built on MVCModelValueNodeBase. One constructor
 * supplies no model, and the other forwards the given model unchanged to the base. No null check
 * is added here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetOwnersByFileHashNameQueryResultSetModelValueNode : GetOwnersByFileHashNameQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public GetOwnersByFileHashNameQueryResultSetModelValueNode() : base()
        {
        }

		public GetOwnersByFileHashNameQueryResultSetModelValueNode(GetOwnersByFileHashNameQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }
}
