namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Copies between one page element and the entity, the way element.Direction says.
    /// </summary>
    public interface IElementBinder
    {
        void Bind(Element element, object entity);
    }
}
