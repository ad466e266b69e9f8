/*
 * Other funding source kinds, numbered 0 to 4 in declaration order.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum OtherFundsLovEnum
    {
        NationalProgramFunded,
        AutonomicRegionProgramFunded,
        LocalProgramFunded,
        InnovativeTechnology,
        PreCommercialPublicProcurement
    }
}
