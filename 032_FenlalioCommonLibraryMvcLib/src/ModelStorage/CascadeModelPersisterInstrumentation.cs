/*
 * Carries a ModelType and two long counters, PromotionsCount and AddedCount, as plain
 * auto-properties, so any incrementing or thread coordination happens in the code that updates
 * them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public class CascadeModelPersisterInstrumentation
    {
        public Type ModelType { get; set; }
        public long PromotionsCount { get; set; }
        /// <summary>
        /// Gets or sets the number of added new models
        /// </summary>
        public long AddedCount { get; set; }
    }    
}
