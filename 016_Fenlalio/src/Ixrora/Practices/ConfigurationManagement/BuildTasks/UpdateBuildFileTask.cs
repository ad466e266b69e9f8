/*
 * This task keeps a build-history file up to date. It first creates the file empty if it is
 * missing. It then passes the path, the source version, the formatted date, the accumulated
 * additional-info entries and the changelog text to BuildFileHelper. It captures the helper's next
 * build number before calling UpdateFile, and it can publish that number as a project property.
 * Any failure after the file check is rethrown as a BuildException that names the file.
 */
using System;
using System.Collections.Generic;
using System.IO;

using NAnt.Core;

using NAnt.Core.Attributes;
using NAnt.Core.Tasks;
using Ixrora.Practices.ConfigurationManagement.BuildInfo;

namespace Ixrora.Practices.ConfigurationManagement.BuildTasks {
    [TaskName("UpdateBuildFile")]
	public class UpdateBuildFileTask : Task {
        /// <summary>
        /// Text form of the date, written only by the Date setter. DateString reads it back.
        /// </summary>
        private string date;
        private int nextBuildNumber;
        /// <summary>
        /// Receives every AdditionalInfo element. The setter below appends to this list rather than
        /// replacing it.
        /// </summary>
        List<AdditionalInfo> additionalInfo = new List<AdditionalInfo>();

        [TaskAttribute("filePath", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string FilePath { get; set; }
        
        [TaskAttribute("sourceVersion", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string SourceVersion { get; set; }

        [TaskAttribute("date", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public DateTime Date {
            set {
                // The date is written day first with a 24-hour clock. K adds time-zone
                // information: nothing for an unspecified kind, "Z" for UTC, or an offset such as
                // +02:00 for local time.
                date = value.ToString("dd/MM/yyyy HH:mm:ss K");
            }
        }

        public string DateString {
            get { return date; }
        }

        [TaskAttribute("nextBuild", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string NextBuildProperty { get; set; }

        [TaskAttribute("changelog", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string Changelog { get; set; }

        [BuildElementArray("AdditionalInfo")]
		public AdditionalInfo[] infoElements {
			// Each assignment adds its entries to the list, so repeated assignments accumulate.
			set {
				foreach (AdditionalInfo info in value) {
                    additionalInfo.Add(info);
                }
			}
		}

        /// <summary>
        /// Copies InfoName and InfoValue into a new BuildInfo.AdditionalInfo. This is used as the
        /// Converter in ExecuteTask.
        /// </summary>
        public static Ixrora.Practices.ConfigurationManagement.BuildInfo.AdditionalInfo ConvertAdditionalInfo(AdditionalInfo target) {
            return new Ixrora.Practices.ConfigurationManagement.BuildInfo.AdditionalInfo() { InfoName = target.InfoName, InfoValue = target.InfoValue };
        }

        protected void CheckFileExists() {
            if (!File.Exists(FilePath)) {
                Log(Level.Verbose, "File {0} did not exist. Created an empty one.", FilePath);
                // The using block closes the new empty file at once, so BuildFileHelper can open
                // it afterwards.
                using (File.Create(FilePath)) {
                }
            }
        }

        protected override void ExecuteTask() {
            // This runs outside the try block, so an I/O error while creating the file is not
            // wrapped in the "Could not update file" exception.
            CheckFileExists();

            try {
                // Create the BuildFileHelper object to manage the file
                BuildFileHelper buildFileHelper = new BuildFileHelper(FilePath, SourceVersion, DateString);
                // ConvertAll builds a new list, so the helper never holds this task's own list.
                buildFileHelper.AdditionalInfo = additionalInfo.ConvertAll<Ixrora.Practices.ConfigurationManagement.BuildInfo.AdditionalInfo>(new Converter<AdditionalInfo, Ixrora.Practices.ConfigurationManagement.BuildInfo.AdditionalInfo>(ConvertAdditionalInfo));
                buildFileHelper.TextLog = Changelog;

                PrintParameters();

                // Update the build file
                nextBuildNumber = buildFileHelper.NextBuildNumber;
                // nextBuildNumber was read before this call. That earlier value is what the
                // property and PrintReturnValues report.
                buildFileHelper.UpdateFile();

                // Log the read values
                Log(Level.Verbose, "Read {0} builds, next build number is {1}", buildFileHelper.BuildsCount, buildFileHelper.NextBuildNumber);

                // The property is set only when the `nextBuild` attribute names one. Its value is
                // the number as decimal text, for example "42".
                if (!string.IsNullOrEmpty(NextBuildProperty)) {
                    Project.Properties[NextBuildProperty] = nextBuildNumber.ToString();
                }
                PrintReturnValues();
            } catch (Exception exception) {
                // Every failure in the block, including one from setting the project property, is
                // wrapped here with the original kept as the inner exception.
                throw new BuildException(string.Format("Could not update file {0}", FilePath), exception);
            }
        }

        private void PrintReturnValues() {
            Log(Level.Verbose, string.Format("Return Values:"));
            Log(Level.Verbose, string.Format("<-NextBuild:{0}.", nextBuildNumber));
        }

        protected void PrintParameters() {
            Log(Level.Verbose, string.Format("Parameters:"));
            Log(Level.Verbose, string.Format("->FilePath:{0}.", FilePath));
            Log(Level.Verbose, string.Format("->SourceVersion:{0}.", SourceVersion));
            Log(Level.Verbose, string.Format("->Date:{0}.", DateString));
        }
	}
}
