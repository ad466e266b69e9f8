using System;






using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models;


using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated

{
   /// <summary>

   /// MailMessageModel Value node generated class.

   /// </summary>

    [Serializable()]
    public abstract class MailMessageModelValueNodeGenerated : MVCEntityModelValueNodeBase<MailMessageModel>
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public MailMessageModelValueNodeGenerated()
        {
        }

       /// <summary>
       /// MailMessageModel constructor
       /// </summary>
        public MailMessageModelValueNodeGenerated(MailMessageModel value) : base(value)
        {
        }
    }
}
