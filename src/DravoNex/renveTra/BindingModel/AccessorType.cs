namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Which members AccessorFactory.GetAccessor looks at.
    /// </summary>
    public enum AccessorType
    {
        Property,
        Field,
        PropertyOrField
    }
}
