/*
 * Turns text into the target Type via Convert.ChangeType; null or empty text yields Default(Type)
 * rather than throwing.
 */
namespace DravoNex.renveTra.Utilities
{
    public class ConvertibleConverter : Converter
    {
        
        internal ConvertibleConverter(System.Type type) : base(type)
        {  
        }

        public override object ConvertFrom(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return Default(Type);
            }
            
            // Parsing follows the current culture.
            return System.Convert.ChangeType(str, Type);
        }
    }
}
