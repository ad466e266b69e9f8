using System;






using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models

{
   /// <summary>

   /// MailContactModel ValueNode Model class.

   /// </summary>

    [Serializable()]
    public class MailContactModelValueNode : MailContactModelValueNodeGenerated
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public MailContactModelValueNode() : base()
        {

        }
   /// <summary>
   /// Constructor
   /// </summary>
        public MailContactModelValueNode(MailContactModel value)

            : base(value)

           {
   

           }
   }
}
