/*
 * A value node wrapping one BalancePointModel, with an empty constructor and one taking the model,
 * both forwarded to the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class BalancePointModelValueNode: Generated.BalancePointModelValueNodeGenerated
	{
		public BalancePointModelValueNode():base(){}
		
		public BalancePointModelValueNode(BalancePointModel value):base(value){}
	}
}
