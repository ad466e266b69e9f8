/*
 * Pairs a TimeToLive span with an IModelPersister in two overridable properties that have no
 * validation.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public class CascadeModelPersisterConfiguration
    {
        public virtual TimeSpan TimeToLive { get; set; }
        public virtual IModelPersister Persister { get; set; }
    }
}
