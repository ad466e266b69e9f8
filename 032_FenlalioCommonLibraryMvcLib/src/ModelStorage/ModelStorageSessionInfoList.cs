/*
 * Declares a class with only a public parameterless constructor and no other members.
 */
using System.Collections.Concurrent;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public class ModelStorageSessionInfoList
    {

        #region Constructor

        public ModelStorageSessionInfoList()
        {
        }

        #endregion

    }
}
