/*
 * Marks the MetaUserAction entity serializable and gives it a public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
	[System.Serializable]
	public partial class MetaUserAction : MetaUserActionGenerated
	{
		/// <summary>
		/// Adds nothing beyond the implicit call to the base parameterless constructor.
		/// </summary>
		public MetaUserAction()
		{
		}
	}
}
