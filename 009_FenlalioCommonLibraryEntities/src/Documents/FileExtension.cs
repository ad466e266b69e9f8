/*
 * Concrete, serializable file-type entity; every field, persistence and serialization behaviour
 * comes from FileExtensionGenerated.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents
{
	#region Using Directives
	using System;
	#endregion

	[Serializable()] 
	public class FileExtension : FileExtensionGenerated
	{
		/// <summary>
		/// Clone in FileExtensionGenerated creates its copies through this parameterless
		/// constructor.
		/// </summary>
		public FileExtension() : base() {}
	}

}
