/*
 * Holds one Agent job step as read from msdb. It can give a short row for a grid, a multi-line
 * text summary ending in the step command, and a mapping from msdb action codes to
 * AfterJobActionEnum. JobStepHistoryInformation adds nothing to JobHistoryFields; it is the type
 * used for the per-step history rows under a run.
 */
using System;
using Fenlalio.BI.ModelDefinition.JobMetaModel;

namespace Fenlalio.BI.JobSection
{
    public class JobStepHistoryInformation : JobHistoryFields
    {  }

    public class JobStepInformation
    {

        public int StepId { get; set; }
        public string StepName { get; set; }
        public string Subsystem { get; set; }
        public string Command { get; set; }
        public AfterJobActionEnum OnFailAction { get; set; }
        public AfterJobActionEnum OnSuccessAction { get; set; }
        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public string LastRunDate { get; set; }
        public string LastRunOutcome { get; set; }
        public string LastRunDuration { get; set; }

        /// <summary>
        /// Columns are step name, subsystem, server, fail action and success action, in that order.
        /// </summary>
        public string[] GetDisplayableRow()
        {
            string[] ret = { StepName, Subsystem, Server, OnFailAction.ToString(), OnSuccessAction.ToString() };
            return ret;
        }

        public override string ToString()
        {
            // Only the outcome "1" prints as succeeded. Any other text, including an empty string,
            // prints as failed, and a null outcome throws.
            return "   DatabaseName: " + DatabaseName + "\r\n" +
                   "    LastRunDate: " + LastRunDate + "\r\n" +
                   " LastRunOutcome: " + (LastRunOutcome.Equals("1") ? "Succeded" : "Failed") + "\r\n" +
                   "LastRunDuration: " + LastRunDuration + "s" + "\r\n" +
                   "\r\n" + Command;
        }

        /// <summary>
        /// Codes 0, 1 and 2 map directly; any other value, such as 3 or 4, falls back to
        /// GoToNextStep.
        /// </summary>
        public static AfterJobActionEnum ConvertIntToAfterJobActionEnum(int ii)
        { 
            switch(ii)
            {
                case 0:
                    return AfterJobActionEnum.GoToNextStep;
                case 1:
                    return AfterJobActionEnum.QuitWithSuccess;
                case 2:
                    return AfterJobActionEnum.QuitWithFailure;
            }
            return AfterJobActionEnum.GoToNextStep;

        }

    }
}
