/*
 * Interface for a keyed store of MVCInstanceModelBase models, with add, fetch and remove by string
 * key.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public interface IModelManager
    {
        void AddModel(string modelKey, MVCInstanceModelBase model);

        MVCInstanceModelBase GetModelInstance(string modelKey);
        /// <summary>
        /// The where constraint lets a caller receive the stored model already typed as a chosen
        /// subclass of MVCInstanceModelBase.
        /// </summary>
        ModelType GetModelInstance<ModelType>(string modelKey) where ModelType : MVCInstanceModelBase;

        void RemoveModel(string modelKey);
    }
}
