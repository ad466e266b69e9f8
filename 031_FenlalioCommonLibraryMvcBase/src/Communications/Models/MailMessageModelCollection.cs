using System;






using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models

{
   /// <summary>

   /// MailMessageModel Collection class.

   /// </summary>

    [Serializable()]
    public class MailMessageModelCollection : MailMessageModelCollectionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailMessageModelCollection()
            : base()
        {
        }
   }
}
