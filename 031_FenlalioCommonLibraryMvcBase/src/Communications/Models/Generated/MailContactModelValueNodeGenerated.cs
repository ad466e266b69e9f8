using System;






using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models;


using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated

{
   /// <summary>

   /// MailContactModel Value node generated class.

   /// </summary>

    [Serializable()]
    public abstract class MailContactModelValueNodeGenerated : MVCEntityModelValueNodeBase<MailContactModel>
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public MailContactModelValueNodeGenerated()
        {
        }

       /// <summary>
       /// MailContactModel constructor
       /// </summary>
        public MailContactModelValueNodeGenerated(MailContactModel value) : base(value)
        {
        }
    }
}
