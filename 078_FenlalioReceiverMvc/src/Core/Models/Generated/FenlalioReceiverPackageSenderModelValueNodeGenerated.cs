/*
 * Abstract value node typed to sender models on MVCEntityModelValueNodeBase. The parameterless
 * constructor leaves the value to the base, and the other passes the given model on.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;


	[Serializable]
	public abstract class FenlalioReceiverPackageSenderModelValueNodeGenerated : 
		MVCEntityModelValueNodeBase<FenlalioReceiverPackageSenderModel>
	{
        #region Constructor

		public FenlalioReceiverPackageSenderModelValueNodeGenerated()
            : base()
        {  
        }

		public FenlalioReceiverPackageSenderModelValueNodeGenerated(FenlalioReceiverPackageSenderModel value)
			: base(value)
		{
		}

        #endregion
	}
}
