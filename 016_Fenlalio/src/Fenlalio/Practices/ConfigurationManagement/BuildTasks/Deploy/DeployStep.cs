/*
 * Records one deploy step: the object, the step name, the error text and the duration. The
 * run-time flags are kept out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public class DeployStep
    {
        public string ObjectName { get; set; }
        public string StepName { get; set; }
        public string Error { get; set; }

        [XmlIgnore]
        public bool FirstExecution { get; set; }

        [XmlIgnore]
        public bool ShouldExecute { get; set; }

        [XmlIgnore]
        public TimeSpan EllapsedTime { get; set; }

        /// <summary>
        /// Serializes the duration as milliseconds under the element EllapsedTime. For example, 1.5
        /// seconds is written as 1500, and reading 1500 restores 1.5 seconds.
        /// </summary>
        [XmlElement("EllapsedTime")]
        public double EllapsedTimeMilliseconds
        {
            get { return EllapsedTime.TotalMilliseconds; }
            set { EllapsedTime = TimeSpan.FromMilliseconds(value); }
        }
    }
}
