/*
 * Concrete, serializable collection of digest items. Its constructor only calls the generated
 * base, so this type can be instantiated where the abstract generated class cannot.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class OpportunitiesDigestItemModelCollection : OpportunitiesDigestItemModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunitiesDigestItemModelCollection() : base()
        {
        }
    }
}
