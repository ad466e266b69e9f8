namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.CommonLibrary.Collections;

	
	/// <summary>This type is the definition of the type NieLovItem.</summary>
	[Serializable()]
	public class NieLovItem : Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItemGenerated
	{
		#region Constructors
		/// <summary>
		/// Non-abstract item type created by cloning and binary deserialization.
		/// </summary>
		public NieLovItem() : base()
		{
		}
		#endregion
	}
}
