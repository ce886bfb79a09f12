/*
 * Parses text into a member of the enum Type by name or numeric value, case-sensitively; null or
 * empty text yields Default(Type).
 */
namespace DravoNex.renveTra.Utilities
{
    public class EnumConverter : Converter
    {
        
        internal EnumConverter(System.Type type) : base (type)
        {
        }
        
        public override object ConvertFrom(string str)
        {
            if(string.IsNullOrEmpty(str))
            {
                return Default(Type);
            }
            
            return System.Enum.Parse(Type, str);
        }
    }
}
