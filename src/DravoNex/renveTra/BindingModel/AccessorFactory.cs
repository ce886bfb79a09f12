using System;
using System.Reflection;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Makes IAccessors for the members of one type, found by name (public or not).
    /// </summary>
    public class AccessorFactory
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private readonly Type type;

        public AccessorFactory(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            this.type = type;
        }

        public IAccessor GetAccessor(string name, AccessorType accessorType)
        {
            if (accessorType != AccessorType.Field)
            {
                PropertyInfo property = this.type.GetProperty(name, Flags);
                if (property != null)
                    return new MemberAccessor(property.PropertyType, property.GetValue, property.SetValue);
            }
            if (accessorType != AccessorType.Property)
            {
                FieldInfo field = this.type.GetField(name, Flags);
                if (field != null)
                    return new MemberAccessor(field.FieldType, field.GetValue, field.SetValue);
            }
            throw new MissingMemberException(this.type.FullName, name);
        }

        private class MemberAccessor : IAccessor
        {
            private readonly Func<object, object> getter;
            private readonly Action<object, object> setter;

            public MemberAccessor(Type type, Func<object, object> getter, Action<object, object> setter)
            {
                this.Type = type;
                this.getter = getter;
                this.setter = setter;
            }

            public Type Type { get; private set; }

            public object GetValue(object entity)
            {
                return this.getter(entity);
            }

            public void SetValue(object entity, object value)
            {
                this.setter(entity, value);
            }
        }
    }
}
