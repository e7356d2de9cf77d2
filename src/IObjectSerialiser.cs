using System;

namespace Ace
{
    /// <summary>
    /// Turns objects into text and text back into objects of a given type.
    /// </summary>
    public interface IObjectSerialiser
    {
        object Deserialise(Type type, string data);

        string Serialise(object data);
    }
}
