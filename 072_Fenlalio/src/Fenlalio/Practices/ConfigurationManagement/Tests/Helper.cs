/*
 * Builds a NAnt Project from a bare project XML element with debug-level logging, for tests.
 */
using System.Xml;
using NAnt.Core;

namespace Fenlalio.Practices.ConfigurationManagement.Tests
{
	public static class Helper
	{
		public static Project CreateDummyProject()
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml("<project/>");
			return new Project(xmlDoc, Level.Debug, 0);
		}


	}
}
