namespace Ace
{
    /// <summary>
    /// Makes deep and shallow copies of values.
    /// </summary>
    public interface IObjectCloner
    {
        object DeepClone(object value);

        object ShallowClone(object value);
    }
}
