using System;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Reads and writes one property or field of an entity; Type is the member's type.
    /// </summary>
    public interface IAccessor
    {
        Type Type { get; }

        object GetValue(object entity);

        void SetValue(object entity, object value);
    }
}
