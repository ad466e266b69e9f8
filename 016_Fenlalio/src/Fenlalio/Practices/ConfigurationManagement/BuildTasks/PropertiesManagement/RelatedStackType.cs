namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement
{
	/// <summary>
	/// The kinds of stack a "RelatedStacks" entry ("Type:Name[:Relationship]") can name.
	/// </summary>
	public static class RelatedStackType
	{
		public const string HOST = "HOST";
		public const string APP = "APP";
		public const string PROJ = "PROJ";
	}
}
