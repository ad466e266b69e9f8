/*
 * Concrete collection of NieLovDefinitionModel children. It adds nothing to its generated base,
 * and its constructor only chains upward.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class NieLovDefinitionModelCollection : NieLovDefinitionModelCollectionGenerated
    {
	   public NieLovDefinitionModelCollection() : base()
	   {
	   }
    }

}
