/*
 * Turns objects into JSON text and back through one shared Newtonsoft JsonSerializer, which is set
 * up once in the constructor. Each call wraps the string in its own reader or writer.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace Ace.Platform
{
    public class NativeObjectSerialiser : IObjectSerialiser
    {
        private readonly JsonSerializer serialiser;

        public NativeObjectSerialiser()
        {
            this.serialiser = new JsonSerializer();
            // Indented formatting makes Serialise return multi-line, indented JSON rather than a
            // single line.
            this.serialiser.Formatting = Formatting.Indented;
        }

        public object Deserialise(Type type, string data)
        {
            using (StringReader stringReader = new StringReader(data))
            {
                using (JsonTextReader reader = new JsonTextReader(stringReader))
                {
                    // The type argument decides which CLR type the JSON is read into.
                    return this.serialiser.Deserialize(reader, type);
                }
            }
        }

        public string Serialise(object data)
        {
            using (StringWriter writer = new StringWriter())
            {
                using (JsonTextWriter jsonWriter = new JsonTextWriter(writer))
                {
                    this.serialiser.Serialize(jsonWriter, data);
                    return writer.ToString();
                }
            }
        }
    }
}
