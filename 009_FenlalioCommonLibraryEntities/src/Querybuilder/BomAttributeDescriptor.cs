/*
 * Serializable attribute descriptor entity. Its fields come from the generated base, and its
 * parameterless constructor adds no setup.
 */
using System;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
        
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	[Serializable]
	public class BomAttributeDescriptor : BomAttributeDescriptorGenerated
	{
		
		public BomAttributeDescriptor()
		{
		}
	
	}
}
