// A stand-in for LumiSoft.Net's MIME_Reader: reads atoms and single characters of a header value (RFC 2822 lexical tokens).
namespace LumiSoft.Net.MIME
{
    public class MIME_Reader
    {
        private readonly string source;
        private int offset;

        public MIME_Reader(string value)
        {
            source = value ?? string.Empty;
        }

        /// <summary>Skips white space, then reads an atom (RFC 2822 atext run); null when none is there.</summary>
        public string Atom()
        {
            ToFirstChar();
            int start = offset;
            while (offset < source.Length && IsAText(source[offset]))
            {
                offset++;
            }
            return offset > start ? source.Substring(start, offset - start) : null;
        }

        /// <summary>Reads one character, after white space when readToFirstChar; -1 at the end.</summary>
        public int Char(bool readToFirstChar)
        {
            if (readToFirstChar)
            {
                ToFirstChar();
            }
            if (offset >= source.Length)
            {
                return -1;
            }
            return source[offset++];
        }

        /// <summary>Shows the next character without reading it; -1 at the end.</summary>
        public int Peek(bool readToFirstChar)
        {
            if (readToFirstChar)
            {
                ToFirstChar();
            }
            if (offset >= source.Length)
            {
                return -1;
            }
            return source[offset];
        }

        private void ToFirstChar()
        {
            while (offset < source.Length && char.IsWhiteSpace(source[offset]))
            {
                offset++;
            }
        }

        private static bool IsAText(char c)
        {
            if (char.IsLetterOrDigit(c))
            {
                return true;
            }
            return "!#$%&'*+-/=?^_`{|}~".IndexOf(c) >= 0;
        }
    }
}
