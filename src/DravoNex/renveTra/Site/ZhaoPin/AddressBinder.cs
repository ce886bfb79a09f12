/*
 * Sets a Position's Address from the element text. Only the part before the first dash or comma is
 * kept. That fragment is looked up through an AddressFactory built from concateAddress.txt in the
 * application base directory. The factory is rebuilt on every call.
 */
using System;
using System.Linq;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using System.IO;
using DravoNex.renveTra.Factories;
using DravoNex.renveTra.Utilities;
using System.Windows.Forms;
namespace DravoNex.renveTra.Site.ZhaoPin
{
    public class AddressBinder : IElementBinder
    {
        public void Bind(Element element, object entity)
        {
            if (entity==null)
            {
                return;
            }

            #region arrange
            // Dashes are turned into commas so that one split handles both separators. For
            // example, "City-District, Zone" yields "City".
            var node = (element).Value.Replace("-", ",").Split(new char[] {','}).First().Trim();

            var position = entity as Position;

            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "concateAddress.txt");
            var aFactory = new AddressFactory(fileName);

            position.Address = aFactory.GetAddress(node);
            #endregion
        }
    }
}
