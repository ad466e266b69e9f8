using System;






using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models

{
   /// <summary>

   /// MailContactModel Collection class.

   /// </summary>

    [Serializable()]
    public class MailContactModelCollection : MailContactModelCollectionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailContactModelCollection()
            : base()
        {
        }
   }
}
