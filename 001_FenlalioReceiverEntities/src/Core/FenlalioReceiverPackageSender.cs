using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Receiver.Entities.Core
{
	/// <summary>
	/// Represents Concrete Entity FenlalioReceiverPackageSender
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageSender : FenlalioReceiverPackageSenderGenerated //don't mark this as generated or it will not be extensible
	{
		#region Constructors
		
		/// <summary>
		/// Default constructor for FenlalioReceiverPackageSender. 
		/// </summary>
		public FenlalioReceiverPackageSender() : base() 
		{
		}
		#endregion
        
	}//End of Class
}//End of namespace
