/*
 * Concrete value node for an ImpExpConfigManagementModel; its two public constructors, one empty
 * and one taking an initial model, pass straight to the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigManagementModelValueNode : Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigManagementModelValueNodeGenerated
	{
		public ImpExpConfigManagementModelValueNode() : base()
		{
		}
		
		public ImpExpConfigManagementModelValueNode(ImpExpConfigManagementModel value) : base(value)
		{   
		}
	}
}
