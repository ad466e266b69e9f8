/*
 * A concrete, serializable collection node of descriptor models; all of its behaviour comes from
 * the generated base class.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
	using Generated;
	using MvcLib.TreeModel;

	[System.Serializable]
	public class BomDescriptorModelCollection : BomDescriptorModelCollectionGenerated
	{
		public BomDescriptorModelCollection() 
						: base()
		{
		}
	}
}
