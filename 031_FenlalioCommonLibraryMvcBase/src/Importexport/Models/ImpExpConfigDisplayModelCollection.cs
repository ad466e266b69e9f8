/*
 * Concrete Serializable collection of display models; all of its behaviour comes from the
 * generated NodeBase-derived base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigDisplayModelCollection : ImpExpConfigDisplayModelCollectionGenerated 
	{

	}
}
