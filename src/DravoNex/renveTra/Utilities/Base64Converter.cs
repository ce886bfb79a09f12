/*
 * Turns Base64 text into a byte array and back; null or empty text and a null array both map to an
 * empty result.
 */
namespace DravoNex.renveTra.Utilities
{
    public class Base64Converter : Converter
    {
        
        internal Base64Converter(System.Type type)
        : base(type)
        {
        }
        
        public override object ConvertFrom(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return new byte[0];
            }

            return System.Convert.FromBase64String(str);
        }
        
        public override string ConvertTo(object obj)
        {
            // A null obj passes the cast; any other non-byte[] object throws InvalidCastException
            // here.
            byte[] buffer = (byte[]) obj;
            
            if (buffer == null)
            {
                buffer = new byte[0];
            }
            
            return System.Convert.ToBase64String(buffer);
        }
    }
}
