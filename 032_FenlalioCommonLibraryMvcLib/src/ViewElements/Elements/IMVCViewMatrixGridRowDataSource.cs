/*
 * One row of matrix grid data, which is also a model and a tree node. It carries a configuration
 * code, an optional row number, its own and parent context ids, and a lookup of value nodes by
 * name.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewMatrixGridRowDataSource : IMVCModel, INode
    {
        string ConfigurationCode { get; }

        int? RowNumber { get; }

        string RowContextId { get; }

        INode GetValue(string name);

        /// <summary>
        /// Returns string key-value pairs as the options of a select list for the given identifier.
        /// </summary>
        Dictionary<string, string> GetMVCViewSelectDataSource(string identifier);

        string RowParentContextId { get; }

        bool HasParentContextId { get; set; }
    }
}
