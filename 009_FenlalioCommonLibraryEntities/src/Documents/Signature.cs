/*
 * Specializes the generated signature entity so that its unique identifier comes from a named
 * counter instead of the base implementation.
 */
using System;
#region Namespaces

using System.CodeDom.Compiler;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    #region SignatureGenerated
    /// <summary>
    /// There are no comments for Signature in the schema.
    /// </summary>
    [Serializable]
    public class Signature:SignatureGenerated
    {
        /// <summary>
        /// Values come only from the SignatureId counter, not from any field of the entity.
        /// </summary>
        public override string GenerateUniqueIdentifier()
        {
            return Counter.NextValue(CounterName.SignatureId);
        }
    }
    #endregion
}
