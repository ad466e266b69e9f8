namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	/// <summary>
	///   DBEntity for table: BomDescriptor  
	/// <para>
	/// PrimaryKey: Id
	/// </para>
	/// </summary>
	[System.Serializable()]
	public class BomDescriptor : BomDescriptorGenerated
	{
	}
}
