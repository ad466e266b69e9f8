namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	using System;

	
	/// <summary>This class is the repository of the type NieLovDefinition.</summary>
	public class NieLovDefinitionRepository : NieLovDefinitionRepositoryGenerated
	{ 
		/// <summary>
		/// Concrete repository created by NieLovDefinition.Repository with the configured database
		/// name.
		/// </summary>
		public NieLovDefinitionRepository(String databaseName) : base(databaseName) {}
	}
}
