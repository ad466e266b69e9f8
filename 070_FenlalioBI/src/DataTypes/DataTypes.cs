/*
 * Two enums list the kinds of model and of job step.
 */
namespace Fenlalio.BI.DataTypes
{
    public enum ModelType
    {
        Cube,
        DataMart,
        Job
    }

    public enum StepType
    {
        RunETLPackage,
        ProcessOLAPDatabase
    }
}
