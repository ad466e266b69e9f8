using System;






using Fenlalio.CommonLibrary.Collections;



using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Views;



using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;


using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using AlneDex.Services.Community.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models

{
   /// <summary>

   /// MailContactModel Model class.

   /// </summary>

    [Serializable()]
    public class MailContactModel : MailContactModelGenerated
     {

    #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public MailContactModel() : base()
        {
            
        }

    #endregion Constructors
    }

}
