namespace MIVEFEN.LitJson.Extensions
{
    using global::LitJson;

    public static class JsonWriterExtensions
    {
        /// <summary>
        /// Writes the property name and then its value.
        /// </summary>
        public static void WriteProperty(this JsonWriter w, string name, double value)
        {
            // Valid only inside an object, where the writer expects a property name; LitJson
            // throws elsewhere.
            w.WritePropertyName(name);
            w.Write(value);
        }

        /// <summary>
        /// Integers, such as Color32 bytes and RectOffset values, pick this overload and stay whole
        /// numbers.
        /// </summary>
        public static void WriteProperty(this JsonWriter w, string name, long value)
        {
            w.WritePropertyName(name);
            w.Write(value);
        }
    }
}
