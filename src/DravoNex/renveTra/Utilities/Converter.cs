using System;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// Base of the text converters (ConvertibleConverter, EnumConverter, ConstructorConverter, Base64Converter):
    /// GetConverter picks the one that fits a type.
    /// </summary>
    public abstract class Converter : IConverter
    {
        protected Converter(Type type)
        {
            this.Type = type;
        }

        /// <summary>
        /// The type converted to and from text.
        /// </summary>
        public Type Type { get; private set; }

        public abstract object ConvertFrom(string str);

        public virtual string ConvertTo(object obj)
        {
            return obj == null ? null : obj.ToString();
        }

        /// <summary>
        /// The default value of a type: null for reference types, zero for value types.
        /// </summary>
        protected static object Default(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// The converter for a type: Base64 for byte arrays, by name for enums, Convert.ChangeType for
        /// IConvertible types, else the type's constructor that takes a string.
        /// </summary>
        public static Converter GetConverter(Type type)
        {
            if (type == typeof(byte[]))
            {
                return new Base64Converter(type);
            }
            if (type.IsEnum)
            {
                return new EnumConverter(type);
            }
            if (typeof(IConvertible).IsAssignableFrom(type))
            {
                return new ConvertibleConverter(type);
            }
            return new ConstructorConverter(type);
        }
    }
}
