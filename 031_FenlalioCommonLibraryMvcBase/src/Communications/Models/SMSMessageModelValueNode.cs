/*
 * Concrete value node for one SMS message model. Its two constructors, parameterless or taking a
 * model, pass straight through to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class SMSMessageModelValueNode : SMSMessageModelValueNodeGenerated
    {
        #region constructors

        public SMSMessageModelValueNode() : base()
        {
        }

        public SMSMessageModelValueNode(SMSMessageModel value) : base(value)
        {
        }

        #endregion constructors
    }
}
