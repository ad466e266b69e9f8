using System;






using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models;


using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated

{
   /// <summary>

   /// MailContactModel collection.

   /// </summary>

    [Serializable()]
    public abstract class MailContactModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MailContactModelValueNode,MailContactModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        protected MailContactModelValueNodeCollectionValueNodeGenerated()
            : base()
        {

        }

    }
}
