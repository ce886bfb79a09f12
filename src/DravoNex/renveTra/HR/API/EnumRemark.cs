/*
 * Maps each value of enum type T to the text of its RemarkAttribute, building the map once in the
 * constructor. Lookups work both ways, from value to text and from text to value, and the lists of
 * values and texts are exposed. GetEnumText reads the attribute on the enum type itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DravoNex.renveTra.HR.API
{
    using Entities;
    public class EnumRemark<T>
    {
        readonly Dictionary<T, string> _arrKeyValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnumRemark()
        {
            var type = typeof(T);
            // T is checked at run time, because the class has no enum constraint; a non-enum T
            // throws TypeAccessException.
            if (!type.IsEnum)
            {
                throw new TypeAccessException(type.FullName + "---不能为空");
            }
            _arrKeyValue = new Dictionary<T, string>();
            foreach (T item in type.GetEnumValues())
            {
                // Every enum member needs a RemarkAttribute: GetCustomAttribute returns null when
                // it is absent, and reading Text then throws.
                var remark = (RemarkAttribute)Attribute.GetCustomAttribute(type.GetField(item.ToString()), typeof(RemarkAttribute));
                _arrKeyValue[item] = remark.Text;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetEnumText()
        {
            // Reads RemarkAttribute from the enum type. It throws if the
            // type lacks one.
            var remark = (RemarkAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(RemarkAttribute));
            return remark.Text;
        }

        public IEnumerable<string> Texts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _arrKeyValue.Values;
            }
        }

        public IEnumerable<T> Enums
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _arrKeyValue.Keys;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetText(T t)
        {
            // Throws KeyNotFoundException for a value that is not a declared member, such as an
            // int cast to T.
            return _arrKeyValue[t];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public T GetEnum(string text)
        {
            // Unknown text gives default(T), the enum's zero value, because FirstOrDefault returns
            // an empty pair; if two members share a text, the first one enumerated is returned.
            return _arrKeyValue.Where(p => p.Value == text).FirstOrDefault().Key;
        }
    }
}
