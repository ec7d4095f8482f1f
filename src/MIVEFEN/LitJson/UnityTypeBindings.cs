/*
 * Registers LitJson exporters so that Unity value types are written as JSON objects of their named
 * components, and registers both an exporter and an importer for System.Type so it can round-trip
 * through its full name. The static constructor calls Register, and a flag lets the registrations
 * run only once, so later explicit calls return early. The Vector2 and Vector3 writers are kept as
 * local delegates, which lets Bounds reuse the Vector3 object shape for its center and size. Apart
 * from System.Type, no importers are registered here, so these types are written but not read back
 * by this code.
 */
namespace MIVEFEN.LitJson
{
    using UnityEngine;
    using MIVEFEN.LitJson.Extensions;

    public static class UnityTypeBindings
    {
        /// <summary>
        /// Runs before the class is first used, so an explicit Register call first triggers this
        /// call and then finds the flag already set.
        /// </summary>
        static UnityTypeBindings()
        {
            Register();
        }
        
        private static bool registerd;
        
        public static void Register()
        {
            if (registerd)
                return;

            registerd = true;

            // The importer uses Type.GetType, which resolves a name without an assembly only in
            // the calling assembly or mscorlib and returns null otherwise.
            JsonMapper.RegisterExporter<System.Type>((System.Type v, JsonWriter w) => w.Write(v.FullName));
            JsonMapper.RegisterImporter<string, System.Type>(s => System.Type.GetType(s));

            // For example, a Vector2 of (1, 2) is written as {"x":1,"y":2}.
            System.Action<Vector2, JsonWriter> writeVector2 = (v, w) =>
            {
                w.WriteObjectStart();
                w.WriteProperty("x", v.x);
                w.WriteProperty("y", v.y);
                w.WriteObjectEnd();
            };

            JsonMapper.RegisterExporter<Vector2>((v, w) => writeVector2(v, w));

            // Kept as a named delegate because the Bounds exporter below reuses it.
            System.Action<Vector3, JsonWriter> writeVector3 = (v, w) =>
            {
                w.WriteObjectStart();
                w.WriteProperty("x", v.x);
                w.WriteProperty("y", v.y);
                w.WriteProperty("z", v.z);
                w.WriteObjectEnd();
            };

            JsonMapper.RegisterExporter<Vector3>((v, w) => writeVector3(v, w));

            // Vector4 and Quaternion share the same x, y, z, w shape, so the JSON alone does not
            // show which type was written.
            JsonMapper.RegisterExporter<Vector4>((v, w) =>
            {
                w.WriteObjectStart();
                w.WriteProperty("x", v.x);
                w.WriteProperty("y", v.y);
                w.WriteProperty("z", v.z);
                w.WriteProperty("w", v.w);
                w.WriteObjectEnd();
            });

            JsonMapper.RegisterExporter<Quaternion>((v, w) =>
            {
                w.WriteObjectStart();
                w.WriteProperty("x", v.x);
                w.WriteProperty("y", v.y);
                w.WriteProperty("z", v.z);
                w.WriteProperty("w", v.w);
                w.WriteObjectEnd();
            });

            JsonMapper.RegisterExporter<Color>((v, w) =>
            {
                w.WriteObjectStart();
                w.WriteProperty("r", v.r);
                w.WriteProperty("g", v.g);
                w.WriteProperty("b", v.b);
                w.WriteProperty("a", v.a);
                w.WriteObjectEnd();
            });

            // Unlike Color, whose channels are floats, Color32 writes byte channels in the range 0
            // to 255.
            JsonMapper.RegisterExporter<Color32>((v, w) =>
            {
                w.WriteObjectStart();
                w.WriteProperty("r", v.r);
                w.WriteProperty("g", v.g);
                w.WriteProperty("b", v.b);
                w.WriteProperty("a", v.a);
                w.WriteObjectEnd();
            });

            JsonMapper.RegisterExporter<Bounds>((v, w) =>
            {
                w.WriteObjectStart();
                // Writes nested objects, giving {"center":{...},"size":{...}}; size is the full
                // extent of the box, not half of it.
                w.WritePropertyName("center"); // Vector3
                writeVector3(v.center, w);
                w.WritePropertyName("size"); // Vector3
                writeVector3(v.size, w);
                w.WriteObjectEnd();
            });

            JsonMapper.RegisterExporter<Rect>((v, w) =>
            {
                w.WriteObjectStart();
                w.WriteProperty("x", v.x);
                w.WriteProperty("y", v.y);
                w.WriteProperty("width", v.width);
                w.WriteProperty("height", v.height);
                w.WriteObjectEnd();
            });

            JsonMapper.RegisterExporter<RectOffset>((v, w) =>
            {
                w.WriteObjectStart();
                w.WriteProperty("top", v.top);
                w.WriteProperty("left", v.left);
                w.WriteProperty("bottom", v.bottom);
                w.WriteProperty("right", v.right);
                w.WriteObjectEnd();
            });
        }
    }
}
