// Stands in for the control processor's SIMPL+ runtime (Crestron.Logos.SplusLibrary): the string
// functions that the module calls. Positions are 1-based, as in S+; 0 means "not found".
using System;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }

        public static int Find(string match, CrestronString source)
        {
            return source.Value.IndexOf(match, StringComparison.Ordinal) + 1;
        }

        public static int FindNoCase(string match, CrestronString source)
        {
            return source.Value.IndexOf(match, StringComparison.OrdinalIgnoreCase) + 1;
        }

        public static string Mid(CrestronString source, int start, int count)
        {
            string text = source.Value;
            int from = Math.Clamp(start - 1, 0, text.Length);
            return text.Substring(from, Math.Clamp(count, 0, text.Length - from));
        }

        public static string Left(CrestronString source, int count)
        {
            return source.Value.Substring(0, Math.Clamp(count, 0, source.Value.Length));
        }

        public static int Length(CrestronString source) { return source.Value.Length; }

        /// <summary>The number formed by the first run of digits in the text; 0 when there is none.</summary>
        public static int Atoi(string text)
        {
            int value = 0, i = 0;
            while (i < text.Length && !char.IsAsciiDigit(text[i])) i++;
            for (; i < text.Length && char.IsAsciiDigit(text[i]); i++)
                value = value * 10 + (text[i] - '0');
            return value;
        }

        /// <summary>Removes and returns the first count characters of the buffer.</summary>
        public static string Remove(int count, CrestronString buffer)
        {
            string removed = Left(buffer, count);
            buffer.UpdateValue(buffer.Value.Substring(removed.Length));
            return removed;
        }

        /// <summary>Removes and returns the text up to and including the first delimiter; "" when it is absent.</summary>
        public static string Remove(string delimiter, CrestronString buffer)
        {
            int position = Find(delimiter, buffer);
            return position == 0 ? "" : Remove(position - 1 + delimiter.Length, buffer);
        }

        public static void ClearBuffer(CrestronString buffer) { buffer.UpdateValue(""); }
    }
}
