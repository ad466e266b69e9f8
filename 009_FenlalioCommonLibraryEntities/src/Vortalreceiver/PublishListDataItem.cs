/*
 * Concrete item entity that the generated cloning and deserialization code creates; all of its
 * fields and behavior come from the generated base class.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Xml.Xsl;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// PublishListDataItem Entity Object.
	/// </summary>
   [Serializable]
    public class PublishListDataItem: PublishListDataItemGenerated
	{
	
		/// <summary>
		/// Parameterless constructor, which the generated Clone needs because it calls new
		/// PublishListDataItem().
		/// </summary>
		public PublishListDataItem()
			:base()
		{
		
		}
	
	}
}
