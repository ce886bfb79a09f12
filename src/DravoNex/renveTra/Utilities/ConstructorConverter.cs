/*
 * Creates the target Type by calling its constructor with the string; only null falls back to
 * Default(Type), so an empty string still reaches the constructor.
 */
namespace DravoNex.renveTra.Utilities
{
    public class ConstructorConverter : Converter
    {
        
        internal ConstructorConverter(System.Type type) : base (type)
        {
        }
        
        public override object ConvertFrom(string str)
        {
            if(str == null)
            {
                return Default(Type);
            }
            
            return System.Activator.CreateInstance(Type, str);
        }
    }
}
