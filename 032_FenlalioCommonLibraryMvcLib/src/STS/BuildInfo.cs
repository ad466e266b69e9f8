/*
 * Loads build details from a Deploys.xml file in the application root when the object is created.
 * IsLocal stays false only when that file holds exactly one builds/build element with exactly
 * three child nodes; every other case sets it to true.
 */
using System.Web;
using System.IO;

namespace Fenlalio.CommonLibrary.MvcLib.STS
{
	public class BuildInfo 
	{
		public string Svn { get; set; }
		public string Build { get; set; }
		public string Date { get; set; }
		
		 private bool _isLocal;

		 public bool IsLocal
		 {
			 get { return _isLocal; }
		 }

		public BuildInfo()
		{
			string fullPath = HttpContext.Current.Request.PhysicalApplicationPath + "Deploys.xml";
			if (File.Exists(fullPath))
			{
				_isLocal = false;
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				// With no resolver set, Load fetches no external resources referenced by the
				// document.
				doc.XmlResolver = null;
				doc.Load(fullPath);
				System.Xml.XmlNodeList nodes = doc.SelectNodes("builds/build");
				if (nodes != null && nodes.Count == 1)
				{
					System.Xml.XmlNode node = nodes.Item(0);
					if (node.ChildNodes.Count == 3)
					{
						this.Build = node.ChildNodes[1].InnerText;
						this.Svn = node.ChildNodes[2].InnerText;
						// The first child's text must have at least 17 characters, because
						// positions 4, 7, 10, 13 and 16 are overwritten; text shaped like
						// yyyy-MM-ddTHH:mm:ss becomes yyyy/MM/dd HH:mm:ss.
						char[] chars = node.ChildNodes[0].InnerText.ToCharArray();
						chars[4] = '/';
						chars[7] = '/';
						chars[10] = ' ';
						chars[13] = ':';
						chars[16] = ':';
						this.Date = new string(chars);
					}
					else
					{
						_isLocal = true;
					}
				}
				else
				{
					_isLocal = true;
				}
			}
			else
			{
				_isLocal = true;
			}
		}
	}
}
