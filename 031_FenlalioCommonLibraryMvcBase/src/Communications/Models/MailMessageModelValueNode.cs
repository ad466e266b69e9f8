using System;






using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models

{
   /// <summary>

   /// MailMessageModel ValueNode Model class.

   /// </summary>

    [Serializable()]
    public class MailMessageModelValueNode : MailMessageModelValueNodeGenerated
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public MailMessageModelValueNode() : base()
        {

        }
   /// <summary>
   /// Constructor
   /// </summary>
        public MailMessageModelValueNode(MailMessageModel value)

            : base(value)

           {
   

           }
   }
}
