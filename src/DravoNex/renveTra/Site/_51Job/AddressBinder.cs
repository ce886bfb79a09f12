/*
 * Sets an entity's address by looking up the element text after its last hyphen in an address
 * factory built over the application's Data folder.
 */
using System;
using System.IO;
using System.Linq;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Factories;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Site._51Job
{
    public class AddressBinder : IElementBinder
    {
        public void Bind(Element element, object entity) {
            if (entity != null) {
                // For "A-B - C" the key is "C"; text with no hyphen is used whole.
                var lastValue = element.Value.Split(new[] { '-' }).Last().Trim();
                var directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                var addressFactory = new AddressFactory(directory);
                element.Accessor.SetValue(entity, addressFactory.GetAddress(lastValue));
            }
        }
    }
}
