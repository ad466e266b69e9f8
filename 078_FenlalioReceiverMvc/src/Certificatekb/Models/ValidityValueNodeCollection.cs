/*
 * Serializable collection of ValidityValueNode items paired with nullable ValidityDataContract
 * values, adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
     [Serializable()]
		public class ValidityValueNodeCollection : PrimitiveValueNodeCollectionBase<ValidityValueNode, Fenlalio.Receiver.Services.Contracts.Certificatekb.ValidityDataContract?>
		{
		}
}
