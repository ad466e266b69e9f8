using System.Text;

namespace System
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Gets the entire exception message, the inner exception messages, and the stack trace
        /// </summary>
        public static string GetAllMessagesAndStackTrace(this Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            int exceptionCount = 1;

            while (ex != null)
            {
                sb.AppendLine($"Exception #{exceptionCount}");
                sb.AppendLine($"Message: {ex.Message}");
                sb.AppendLine($"StackTrace: {ex.StackTrace}");

                if (ex.Data.Count > 0)
                {
                    sb.AppendLine("Data:");
                    foreach (var key in ex.Data.Keys)
                    {
                        sb.AppendLine($"{key} = {ex.Data[key]}");
                    }
                }

                exceptionCount++;

                // continue with inner exception, if present
                ex = ex.InnerException;
                // The blank line separates one exception's block from the next and is left out
                // after the last one.
                if (ex != null)
                    sb.AppendLine();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets the entire exception message, the inner exception messages, and without the stack trace
        /// </summary>
        public static string GetCleanMessage(this Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            var lines = System.Text.RegularExpressions.Regex.Split(ex.GetAllMessagesAndStackTrace(), "\r\n|\r|\n");
            foreach(var line in lines)
            {
                // Any line containing "Message: ", including a stack trace or data line, is kept
                // with the label removed; lines that look like "Message: Exception #n" are
                // dropped.
                if(line.Contains("Message: ") 
                    && !System.Text.RegularExpressions.Regex.IsMatch(line, "Message: Exception #[0-9]+"))
                {
                    sb.AppendLine(line.Replace("Message: ", ""));
                }
            }

            return sb.ToString();
        }
    }
}
