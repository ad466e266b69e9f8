/*
 * Concrete file type that adds nothing to FileSetFile beyond its path.
 */
namespace Ixrora.Practices.ConfigurationManagement.Common
{
	public class SimpleFile : FileSetFile
	{
	}
}
