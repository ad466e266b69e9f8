/*
 * Communication address kinds numbered Company 0 to OPENDATA 17 in declaration order; member names
 * mix casing styles and must be matched as written.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum CommunicationAddressTypeEnum
    {
        Company,
        Contract,
        BusinessOperation,
        JOUE,
        SMS,
        SMTP,
        BASE,
        FenlalioReceiverQueueReader,
        MessageBox,
        EventBox,
        User,
        Decryption,
        Marketplace,
        TELEMATIC_REGISTER,
        XVERGABE,
        ConnectTSystems,
        PLACE,
        OPENDATA
    }
}
