/*
 * An abstract generated base for a value node that holds one BalancePointModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract class BalancePointModelValueNodeGenerated: MVCEntityModelValueNodeBase<BalancePointModel>
	{
		public BalancePointModelValueNodeGenerated():base(){}
		
		/// <summary>
		/// Passes the model straight to MVCEntityModelValueNodeBase, just as the empty constructor
		/// forwards nothing.
		/// </summary>
		public BalancePointModelValueNodeGenerated(BalancePointModel value):base(value){}
	}
}
