/*
 * Serializable collection type that adds only an empty constructor to its generated base.
 */
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated;
using System;


namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
	/// <summary>
	/// SerializableAttribute is not inherited, so this subclass must repeat it to stay
	/// serializable.
	/// </summary>
	[Serializable]	
	public class BusinessCertificateModelCollection : BusinessCertificateModelCollectionGenerated
	{
		public BusinessCertificateModelCollection() 
		{

		}
	}
}
