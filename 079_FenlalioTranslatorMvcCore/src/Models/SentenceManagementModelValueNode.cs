/*
 * Extends the generated value node as a serializable class with two constructors, an empty one and
 * one taking a model; both forward to the base.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceManagementModelValueNode : SentenceManagementModelValueNodeGenerated
    {
        public SentenceManagementModelValueNode() : base()
        {
        }

        public SentenceManagementModelValueNode(SentenceManagementModel value) : base(value)
        {
        }
    }
}
