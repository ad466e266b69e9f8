/*
 * Holds the list of deploy steps for one run. A static Current slot is shared process-wide, and
 * whoever assigns it decides which execution the other code sees.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public class DeployExecution
    {
        private List<DeployStep> _steps = new List<DeployStep>();

        public List<DeployStep> Steps
        {
            get { return _steps; }
            set { _steps = value; }
        }
        
        [NonSerialized]
        public static DeployExecution _current;
        public static DeployExecution Current
        {
            get { return _current; }
            set { _current = value; }
        }
    }
}
