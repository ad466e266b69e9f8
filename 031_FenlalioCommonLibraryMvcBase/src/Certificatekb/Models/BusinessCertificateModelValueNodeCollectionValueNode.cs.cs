/*
 * Serializable node type that takes all its behaviour from its generated base.
 */
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
	/// <summary>
	/// SerializableAttribute is not inherited, so it is repeated here for the subclass.
	/// </summary>
	[Serializable]	
	public class BusinessCertificateModelValueNodeCollectionValueNode : BusinessCertificateModelValueNodeCollectionValueNodeGenerated
	{
		public BusinessCertificateModelValueNodeCollectionValueNode() 
		{

		}
	}
}
