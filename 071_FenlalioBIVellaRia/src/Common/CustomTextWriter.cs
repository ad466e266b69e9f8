/*
 * A TextWriter that passes every write on to a fixed list of inner writers, so one writer handed
 * to the menu and input helpers can reach several outputs at once. Each overridden Write,
 * WriteLine, Flush and Close loops over Writers in array order and passes its arguments on
 * unchanged, so all formatting is done by the inner writers. It keeps no buffer of its own;
 * whether text reaches a target at once depends on that inner writer, for example AutoFlush on a
 * file writer. If an inner writer throws, the loop stops and the writers after it miss that call.
 */
using System;
using System.IO;
using System.Text;

namespace Fenlalio.BI.VellaRia.Common
{
    public class CustomTextWriter : TextWriter
    {
        /// <summary>
        /// Set only by the constructor, and the private setter keeps the array reference fixed
        /// afterwards; the elements are whatever writers the caller passed.
        /// </summary>
        public TextWriter[] Writers { get; private set; }

        /// <summary>
        /// At least one writer is required because Encoding reads Writers[0]. An empty argument
        /// list throws before any state is set.
        /// </summary>
        public CustomTextWriter(params TextWriter[] writers)
        {
            if (writers.Length < 1)
            {
                throw new Exception("Invalid TextWriter Array: Length must be greater or equal than 1");
            }
            this.Writers = writers;
        }

        /// <summary>
        /// Only the first writer's encoding is reported, even if later writers use a different one.
        /// </summary>
        public override Encoding Encoding => Writers[0].Encoding;

        /// <summary>
        /// Closes every inner writer, so writers passed in end with this object once Close is
        /// called; any write after that fails at the first closed writer.
        /// </summary>
        public override void Close()
        {
            foreach (var writer in Writers)
            {
                writer.Close();
            }
        }

        /// <summary>
        /// Forwards Flush to each writer in turn so that text any of them has buffered reaches its
        /// target.
        /// </summary>
        public override void Flush()
        {
            foreach (var writer in Writers)
            {
                writer.Flush();
            }
        }

        public override void Write(char[] buffer)
        {
            foreach (var writer in Writers)
            {
                writer.Write(buffer);
            }
        }

        /// <summary>
        /// Index and count go to each writer as given, and each writer checks the range itself; a
        /// range outside the buffer throws at the first writer, so no writer gets the text.
        /// </summary>
        public override void Write(char[] buffer, int index, int count)
        {
            foreach (var writer in Writers)
            {
                writer.Write(buffer, index, count);
            }
        }

        public override void Write(ulong value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        public override void Write(bool value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        /// <summary>
        /// Single characters arrive here, such as keys echoed one at a time by the console input
        /// helpers, and are passed on unchanged.
        /// </summary>
        public override void Write(char value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        public override void Write(uint value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        public override void Write(decimal value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        public override void Write(string value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        /// <summary>
        /// Each writer formats numbers with its own FormatProvider, so 1.5 may appear as "1,5" on a
        /// writer set to a culture that uses a comma as the decimal separator.
        /// </summary>
        public override void Write(double value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        public override void Write(float value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        public override void Write(int value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        public override void Write(long value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        /// <summary>
        /// Each inner writer converts the object itself, so its ToString or IFormattable formatting
        /// runs once per writer, with that writer's FormatProvider.
        /// </summary>
        public override void Write(object value)
        {
            foreach (var writer in Writers)
            {
                writer.Write(value);
            }
        }

        /// <summary>
        /// Each writer expands the format string separately rather than once here: with two writers
        /// the arguments are formatted twice, and a malformed format throws at the first writer.
        /// </summary>
        public override void Write(string format, params object[] arg)
        {
            foreach (var writer in Writers)
            {
                writer.Write(format, arg);
            }
        }

        public override void Write(string format, object arg0)
        {
            foreach (var writer in Writers)
            {
                writer.Write(format, arg0);
            }
        }

        public override void Write(string format, object arg0, object arg1)
        {
            foreach (var writer in Writers)
            {
                writer.Write(format, arg0, arg1);
            }
        }

        public override void Write(string format, object arg0, object arg1, object arg2)
        {
            foreach (var writer in Writers)
            {
                writer.Write(format, arg0, arg1, arg2);
            }
        }

        public override void WriteLine(char[] buffer)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(buffer);
            }
        }

        public override void WriteLine(char[] buffer, int index, int count)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(buffer, index, count);
            }
        }

        public override void WriteLine(ulong value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        public override void WriteLine(bool value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        public override void WriteLine(char value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        public override void WriteLine(uint value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        public override void WriteLine(decimal value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        /// <summary>
        /// The string, null included, goes to each writer as is; each writer then adds its own line
        /// ending.
        /// </summary>
        public override void WriteLine(string value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        /// <summary>
        /// Each writer ends the line with its own NewLine value, so line endings can differ between
        /// targets.
        /// </summary>
        public override void WriteLine()
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine();
            }
        }

        public override void WriteLine(double value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        public override void WriteLine(float value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        public override void WriteLine(int value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        public override void WriteLine(long value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        public override void WriteLine(object value)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(value);
            }
        }

        /// <summary>
        /// The format is expanded by each writer in the same way as in the Write format overloads,
        /// followed by that writer's own line ending.
        /// </summary>
        public override void WriteLine(string format, params object[] arg)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(format, arg);
            }
        }

        public override void WriteLine(string format, object arg0)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(format, arg0);
            }
        }

        public override void WriteLine(string format, object arg0, object arg1)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(format, arg0, arg1);
            }
        }

        public override void WriteLine(string format, object arg0, object arg1, object arg2)
        {
            foreach (var writer in Writers)
            {
                writer.WriteLine(format, arg0, arg1, arg2);
            }
        }
    }
}
