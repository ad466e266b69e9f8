/*
 * Abstract value node typed to owner models on MVCEntityModelValueNodeBase. The parameterless
 * constructor leaves the value to the base, and the other passes the given model on.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;


	[Serializable]
	public abstract class FenlalioReceiverPackageOwnerModelValueNodeGenerated : 
		MVCEntityModelValueNodeBase<FenlalioReceiverPackageOwnerModel>
	{
        #region Constructor

		public FenlalioReceiverPackageOwnerModelValueNodeGenerated()
            : base()
        {  
        }

		public FenlalioReceiverPackageOwnerModelValueNodeGenerated(FenlalioReceiverPackageOwnerModel value)
			: base(value)
		{
		}

        #endregion
	}
}
