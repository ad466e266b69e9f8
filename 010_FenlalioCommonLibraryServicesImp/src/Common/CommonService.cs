/*
 * Concrete service type that inherits every operation from CommonServiceGenerated unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	#region Using directives
	
	#endregion
	
	public class CommonService : Implementation.Common.CommonServiceGenerated
	{
		#region Constructors
				
		#endregion
	}
}
