/*
 * Records an identifier, a level, a last access time and a retry count for one model, marked
 * [Serializable] so BinaryFormatter can process it; IncrementRetryCount adds one to RetryCount and
 * has no upper bound.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    [Serializable]
    public class CascadeModelPersisterModelInfo
    {
        public DateTime LastAccessTime { get; set; }
        public virtual string Identifier { get; set; }
        public virtual int Level { get; set; }
        public virtual int RetryCount { get; set; }

        public virtual void IncrementRetryCount()
        {
            RetryCount++;
        }
    }
}
