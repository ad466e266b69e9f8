using System;






using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models

{
   /// <summary>

   /// MailContactModel Collection ValueNode class.

   /// </summary>

    [Serializable()]
    public class MailContactModelValueNodeCollectionValueNode : MailContactModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public MailContactModelValueNodeCollectionValueNode()
            : base()
        {
        }
   }

}
