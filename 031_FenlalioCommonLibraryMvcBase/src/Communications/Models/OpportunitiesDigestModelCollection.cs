/*
 * Concrete collection of digest models. Its parameterless constructor only chains to the generated
 * base, so code can create a collection that the abstract base cannot provide.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class OpportunitiesDigestModelCollection : OpportunitiesDigestModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunitiesDigestModelCollection() : base()
        {
        }
    }
}
