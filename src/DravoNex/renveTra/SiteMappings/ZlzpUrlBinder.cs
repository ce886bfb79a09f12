/*
 * Reads the "market" attribute from the bound element's HTML node and writes that string into the
 * entity through the element's accessor.
 */
using System;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.SiteMappings
{
    /// <summary>
    /// ZLZP站点的绑定接口
    /// </summary>
    public class ZlzpUrlBinder : IElementBinder
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Bind(Element element, object entity)
        {
            // The element's accessor decides which member of the entity receives the value.
            IAccessor Accessor = element.Accessor;
            Converter Converter = Converter.GetConverter(Accessor.Type);
            string ReturnStr = string.Empty;

            // Only the "market" attribute is read. The element's inner text and its other
            // attributes are not used.
            ReturnStr = element.HtmlElement.GetAttribute("market");


            Accessor.SetValue(entity, ReturnStr);
        }
    }
}
