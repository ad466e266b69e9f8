/*
 * Gives the generated folder collection a concrete, serializable type with a public parameterless
 * constructor and no extra behavior.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
	public class FolderModelCollection : FolderModelCollectionGenerated
    {
        #region constructors
        public FolderModelCollection() { }
        #endregion
    }

}
