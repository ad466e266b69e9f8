/*
 * Sets the envelope base's metadata, its fixed class and entity names, and the static lock and
 * cache under which the default XML serialization configuration is built once and then shared.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[global::System.SerializableAttribute()]
	[Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode = -147658237, XmlElementName = "Fenlalio.CommonLibrary.Entities.Communications.CommunicationEnvelope")]
	public abstract partial class CommunicationEnvelopeGenerated : Fenlalio.CommonLibrary.Entities.UniqueIdentifiedBaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.CommunicationEnvelope";

		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}

		public const string ENTITY_NAME = "CommunicationEnvelope";

		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}
		
		/// <summary>
		/// Both fields are static, so every envelope shares one lock and, once it is built, one
		/// cached configuration.
		/// </summary>
		private static global::System.Object _xmlConfigLockObj = new global::System.Object();
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
    }
}
