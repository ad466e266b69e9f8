/*
 * Console helpers for the tool: a log-file writer whose folder is created on demand, two numbered
 * menus that ask again until they get a valid choice, and key-by-key readers for a date and a line
 * of text. Every prompt and echo goes to the TextWriter the caller passes in. Input always comes
 * straight from Console, so typed keys appear only as far as these methods echo them. Choosing 2
 * in either menu ends the whole process.
 */
using System;
using System.Configuration;
using System.IO;

namespace Fenlalio.BI.VellaRia.Common
{
    public class CommonActions
    {
        public static TextWriter CreateWriterInWorkingDirectory(string fileName)
        {
            // The folder comes from the LogsDirectory app setting and is created if it does not
            // exist; the file is "<folder>\<fileName>.txt", so fileName "run" gives "run.txt" in
            // that folder.
            string workingDirectory = GetDirectory(ConfigurationManager.AppSettings["LogsDirectory"]);
            string fileToCreate = $@"{ workingDirectory }\{ fileName }" + ".txt";
            // Each write reaches the file at once: the program ends through Environment.Exit or an
            // error as well, and never closes the writer.
            StreamWriter writer;
            // Both branches start the file empty, because the StreamWriter is opened with append
            // set to false, so an earlier log with the same name is overwritten.
            if (!File.Exists(fileToCreate))
                writer = File.CreateText(fileToCreate);
            else
                writer = new StreamWriter(fileToCreate, false);
            writer.AutoFlush = true;
            return writer;
        }

        /// <summary>
        /// Creates the folder, along with any missing parent folders, when it does not exist, then
        /// returns the same path unchanged so it can be used inline.
        /// </summary>
        public static String GetDirectory(String workingDirectory)
        {
            if (!Directory.Exists(workingDirectory))
            {
                Directory.CreateDirectory(workingDirectory);
            }

            return workingDirectory;
        }

        public static int operationOptions(TextWriter tw, string header,string operation1, string operation2)
        {
            tw.WriteLine(header);
            tw.WriteLine("0 = " + operation1);
            tw.WriteLine("1 = " + operation2);
            tw.WriteLine("2 = Exit");
            tw.WriteLine("");

            string option = string.Empty;
            int optionNumeric;
            // Loops until a line parses as an integer from 0 to 2. Text, blank lines and numbers
            // outside that range each print the warning and read again.
            do
            {
                option = Console.ReadLine();
                if (Int32.TryParse(option, out optionNumeric))
                {
                    if (optionNumeric < 0 || optionNumeric > 2)
                    {
                        tw.WriteLine("Enter a valid number.");
                        continue;
                    }

                    // Choosing 2 ends the whole process with exit code 0, so a caller only ever
                    // receives 0 or 1, which stand for operation1 and operation2.
                    if (optionNumeric == 2)
                    {
                        Environment.Exit(0);
                    }
                    break;
                }
                else
                    tw.WriteLine("Enter a valid number.");
            } while (true);

            tw.WriteLine("");
            return optionNumeric;
        }

        public static int operationTypesOptions(TextWriter tw, string header, int operationType1, string operation1, int operationType2, string operation2)
        {
            tw.WriteLine(header);
            tw.WriteLine(operationType1 + " = " + operation1);
            tw.WriteLine(operationType2 + " = " + operation2);
            tw.WriteLine("");

            string option = string.Empty;
            int optionNumeric;
            do
            {
                option = Console.ReadLine();
                if (Int32.TryParse(option, out optionNumeric))
                {
                    // Only the two codes the caller offers are accepted. The check for 2 comes
                    // afterwards, so if a caller offers 2 as one of its codes, picking it ends the
                    // process instead of returning.
                    if (optionNumeric != operationType1 && optionNumeric != operationType2)
                    {
                        tw.WriteLine("Enter a valid number.");
                        continue;
                    }
                    if (optionNumeric == 2)
                    {
                        Environment.Exit(0);
                    }
                    break;
                }
                else
                    tw.WriteLine("Enter a valid number.");
            } while (true);

            tw.WriteLine("");
            return optionNumeric;
        }

        /// <summary>
        /// Reads exactly eight digits with no Enter key and builds "dddd-dd-dd" for DateTime.Parse.
        /// </summary>
        public static DateTime getConsoleDate(TextWriter tw)
        {
            string input = string.Empty;
            do
            {
                ConsoleKeyInfo key = Console.ReadKey(true);
                // Keys whose character does not parse as a number are dropped and not echoed; a
                // backspace on empty input does nothing.
                if (key.Key != ConsoleKey.Backspace)
                {
                    double numberChar = 0;
                    bool validNumber = double.TryParse(key.KeyChar.ToString(), out numberChar);
                    if (validNumber)
                    {
                        input += key.KeyChar;
                        // A dash is added after the 4th and the 6th digit, at input lengths 4 and
                        // 7. The dash is not echoed, so the screen shows only the digits typed.
                        if (input.Length == 4)
                        {
                            input += "-";
                        }
                        else if (input.Length == 7)
                        {
                            input += "-";
                        }
                        tw.Write(key.KeyChar);
                    }
                }
                else if (key.Key == ConsoleKey.Backspace && input.Length > 0)
                {
                    // Right after an automatic dash, at length 5 or 8, a backspace removes both
                    // the dash and the digit before it, so "1234-" becomes "123"; otherwise it
                    // removes one digit. The echo erases one character either way, which matches
                    // the one digit shown.
                    if (input.Length != 5 && input.Length != 8)
                    {
                        input = input.Substring(0, (input.Length - 1));
                    }
                    else
                    {
                        input = input.Substring(0, (input.Length - 2));
                    }
                    tw.Write("\b");
                    tw.Write(" ");
                    tw.Write("\b");
                }
            } while (input.Length < 10);
            // The loop ends when the tenth character is added, which is the eighth digit.
            // DateTime.Parse throws a FormatException for an impossible date such as month 13, and
            // that exception passes to the caller.
            return DateTime.Parse(input);
        }

        /// <summary>
        /// Collects typed characters until Enter is pressed; Enter ends the read and is not added.
        /// A backspace on empty input is ignored, and any other key, control keys included, appends
        /// its KeyChar and echoes it.
        /// </summary>
        public static string getConsoleString(TextWriter tw)
        {
            string input = string.Empty;
            ConsoleKeyInfo key;
            do
            {
                key = Console.ReadKey(true);
                if (key.Key != ConsoleKey.Backspace && key.Key != ConsoleKey.Enter)
                {
                    input += key.KeyChar;
                    tw.Write(key.KeyChar);
                }
                else if (key.Key == ConsoleKey.Backspace && input.Length > 0)
                {
                    input = input.Substring(0, (input.Length - 1));
                    tw.Write("\b \b");
                }
            } // stops receving keys once enter is pressed
            while (key.Key != ConsoleKey.Enter);

            return input;
        }
    }
}
