namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Several page elements bound together to one member of an entity (a date range, a salary
    /// range, a set of choices).
    /// </summary>
    public class Component
    {
        public Component(Element[] elements)
        {
            this.Elements = elements;
        }

        public Element[] Elements { get; private set; }

        public IAccessor Accessor { get; set; }

        public Direction Direction { get; set; }
    }
}
