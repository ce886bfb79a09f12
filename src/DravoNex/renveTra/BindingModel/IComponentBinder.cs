namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Copies between a group of page elements and the entity.
    /// </summary>
    public interface IComponentBinder
    {
        void Bind(Component component, object entity);
    }
}
