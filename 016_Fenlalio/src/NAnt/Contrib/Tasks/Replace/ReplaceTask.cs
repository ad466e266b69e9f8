/*
 * This task replaces every occurrence of a token with a value in each file of a fileset. Each file
 * is read whole into memory with its encoding detected, and then rewritten in that encoding.
 * String.Replace matches the token ordinally and case-sensitively. A file that does not contain
 * the token is still rewritten.
 */
using System;
using System.Text;
using NAnt.Core.Attributes;
using NAnt.Core;
using System.Xml;
using System.IO;
using NAnt.Core.Types;

namespace NAnt.Contrib.Tasks.Replace {
    [TaskName("replace")]
    public class ReplaceTask : Task {
        #region Private Instance Fields

        private string _token;
        /// <summary>
        /// The default is empty, so omitting `value` deletes every occurrence of the token.
        /// </summary>
        private string _value = string.Empty;
        private FileSet _ReplaceFileSet;

        #endregion Private Instance Fields

        #region Public Instance Properties

        [TaskAttribute("token", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string Token {
            get { return _token; }
            set { _token = value; }
        }

        [TaskAttribute("value")]
        public string Value {
            get { return _value; }
            set { _value = value; }
        }

        [BuildElement("fileset", Required = true)]
        public FileSet ReplaceFileSet {
            get { return _ReplaceFileSet; }
            set { _ReplaceFileSet = value; }
        }

        #endregion Public Instance Properties

        #region Override implementation of Task

        protected override void InitializeTask(XmlNode taskNode) {
        }

        /// <summary>
        /// Replaces the token with the value in every file of the file set.
        /// </summary>
        protected override void ExecuteTask() {
            StreamReader fileReader;
            string fileContent;
            Encoding fileEncoding;
            StreamWriter fileWriter;
            foreach (string fileName in ReplaceFileSet.FileNames) {
                // This constructor detects a byte order mark. When there is none, the BOM-less
                // UTF-8 default is used.
                fileReader = new StreamReader(fileName, new UTF8Encoding(false));
                try {
                    fileContent = fileReader.ReadToEnd();
                    // Read after ReadToEnd, so it is the encoding detected from a byte order mark,
                    // or UTF-8 without one for unmarked files.
                    fileEncoding = fileReader.CurrentEncoding;
                } finally {
                    fileReader.Close();
                }
                // Passing false truncates the file. A detected encoding writes its byte order mark
                // back, while the BOM-less UTF-8 default writes none, so unmarked files stay
                // unmarked.
                fileWriter = new StreamWriter(fileName, false, fileEncoding);
                try {
                    // The round trip through GetBytes and GetString swaps any character the
                    // encoding cannot represent for its fallback character before writing. Text in
                    // a UTF encoding passes through unchanged.
                    fileWriter.Write(fileEncoding.GetString(fileEncoding.GetBytes(
                        fileContent.Replace(Token, Value).ToCharArray()
                        )));
                } finally {
                    fileWriter.Close();
                }
            }
        }

        #endregion Override implementation of Task
    }
}
