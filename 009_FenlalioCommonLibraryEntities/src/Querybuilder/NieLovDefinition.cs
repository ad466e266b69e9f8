/*
 * Concrete NieLovDefinition entity that adds only a parameterless constructor; all fields,
 * persistence, cloning and serialization are inherited from NieLovDefinitionGenerated.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.CommonLibrary.Collections;

	
	/// <summary>This type is the definition of the type NieLovDefinition.</summary>
	[Serializable()]
	public class NieLovDefinition : Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovDefinitionGenerated
	{
		#region Constructors
		public NieLovDefinition() : base()
		{
		}
		#endregion
	}
}
