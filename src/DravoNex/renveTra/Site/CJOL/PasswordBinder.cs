/*
 * Writes an encrypted form of an entity's value into every element of a component, using a
 * symmetric provider resolved once for the type.
 */
namespace DravoNex.renveTra.Site.CJOL
{
    using DravoNex.renveTra.BindingModel;
    using DravoNex.renveTra.Site.Core;
    using DravoNex.renveTra.Utilities;
    using System;
    using System.Runtime.CompilerServices;

    public class PasswordBinder : IComponentBinder
    {
        // Fields
        private static ISymmetricProvider symmetricProvider;

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Bind(Component component, object entity)
        {
            // Direction is not consulted, so Bind writes from entity to page on every call.
            IAccessor accessor = component.Accessor;
            IConverter converter = Converter.GetConverter(accessor.Type);
            object value = accessor.GetValue(entity);
            string text = converter.ConvertTo(value);
            // The converter must yield a string to encrypt; null is rejected before encryption.
            if (text == null)
            {
                throw new ArgumentException("Require a string from Converter.ConvertTo.");
            }
            string encrypted = symmetricProvider.Encrypt(text);
            // Each element receives the same ciphertext.
            foreach (Element element in component.Elements)
            {
                element.Value = encrypted;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static PasswordBinder()
        {
            // Resolved from Container.Default in the static constructor and shared by all
            // instances.
            symmetricProvider = Container.Default.Resolve<ISymmetricProvider>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PasswordBinder()
        {
        }
    }
}
