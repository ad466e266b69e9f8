using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows;
using System.Xml.Serialization;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// LongValuePair entity.
	/// <para>This class is empty and is there as to allow further customization.</para>
	/// </summary>
	[Serializable()]
	public class LongValuePair : LongValuePairGenerated
	{
	}
}
