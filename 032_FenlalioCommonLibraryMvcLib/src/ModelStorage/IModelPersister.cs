/*
 * Disposable persistence backend for string-keyed models, with an Initialize step plus add, get,
 * update and remove operations.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public interface IModelPersister : IDisposable
    {
        void Initialize();

        void Add(string key, MVCInstanceModelBase model);

        MVCInstanceModelBase Get(string key);

        void Update(string key, MVCInstanceModelBase model);

        void Remove(string key);
    }
}
