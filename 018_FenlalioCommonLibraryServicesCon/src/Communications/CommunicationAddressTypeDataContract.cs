/*
 * Kinds of endpoint a communication address can point at, eighteen members numbered 0 to 17 in
 * declaration order. Entity-level kinds, transport kinds such as SMS and SMTP, and internal boxes
 * are all mixed in one flat list.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum CommunicationAddressTypeDataContract
    {
        [EnumMember]
        Company,
        [EnumMember]
        Contract,
        [EnumMember]
        BusinessOperation,
        [EnumMember]
        JOUE,
        [EnumMember]
        SMS,
        [EnumMember]
        SMTP,
        [EnumMember]
        BASE,
        [EnumMember]
        FenlalioReceiverQueueReader,
        [EnumMember]
        MessageBox,
        [EnumMember]
        EventBox,
        [EnumMember]
        User,
        [EnumMember]
        Decryption,
        [EnumMember]
        Marketplace,
        /// <summary>
        /// Upper-case and mixed-case names are kept exactly as declared because the serializer
        /// writes them verbatim; changing the case changes the wire value.
        /// </summary>
        [EnumMember]
        TELEMATIC_REGISTER,
        [EnumMember]
        XVERGABE,
        [EnumMember]
        ConnectTSystems,
        [EnumMember]
        PLACE,
        [EnumMember]
        OPENDATA
    }
}
