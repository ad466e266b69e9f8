/*
 * Declares the abstract base for a value node that wraps a single SMSMessageModel. Both
 * constructors only forward to MVCEntityModelValueNodeBase, and the second passes along the model
 * it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class SMSMessageModelValueNodeGenerated:MVCEntityModelValueNodeBase<SMSMessageModel>
    {
        #region constructors

        public SMSMessageModelValueNodeGenerated() : base()
        {
        }

        public SMSMessageModelValueNodeGenerated(SMSMessageModel value) : base(value)
        {
        }

        #endregion constructors
    }
}
