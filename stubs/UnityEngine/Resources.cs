// Stand-in for Unity's Resources, TextAsset and Sprite (not Unity): reads Resources/<path>.json,
// .prefab (plain JSON, see README.md) and .png copied next to the program. See README.md.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Loads assets from a Resources folder beside the program by trying .json, then .prefab, then
    /// .png, and caches each result by path, a null one included. Prefabs become template trees
    /// outside the scene, and reflection sets their components' fields.
    /// </summary>
    public class TextAsset : Object
    {
        public string text { get; }
        public TextAsset(string text) { this.text = text; }
        public override string ToString() { return text; }
    }

    public class Sprite : Object { }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

        public static Object Load(string path)
        {
            if (loaded.TryGetValue(path, out Object asset)) return asset;
            string file = Path.Combine(Root, path);
            if (File.Exists(file + ".json")) asset = new TextAsset(File.ReadAllText(file + ".json")) { name = Path.GetFileName(path) };
            else if (File.Exists(file + ".prefab")) asset = Prefab(JsonDocument.Parse(File.ReadAllText(file + ".prefab")).RootElement);
            else if (File.Exists(file + ".png")) asset = new Sprite { name = Path.GetFileName(path) };
            loaded[path] = asset;
            return asset;
        }

        public static T Load<T>(string path) where T : Object
        {
            Object asset = Load(path);
            if (typeof(Component).IsAssignableFrom(typeof(T))) return (asset as GameObject)?.GetComponent<T>();
            return asset as T;
        }

        // {"name": "...", "components": ["Type", ...], "active": true, "fields": {"Type.member": value}, "children": [...]}
        static GameObject Prefab(JsonElement node)
        {
            GameObject go = new GameObject(node.GetProperty("name").GetString(), true);
            if (node.TryGetProperty("active", out JsonElement active)) go.activeSelf = active.GetBoolean();
            if (node.TryGetProperty("components", out JsonElement components))
            {
                foreach (JsonElement c in components.EnumerateArray()) go.Attach((Component)Activator.CreateInstance(ComponentType(c.GetString())));
            }
            if (node.TryGetProperty("fields", out JsonElement fields))
            {
                foreach (JsonProperty f in fields.EnumerateObject()) SetMember(go, f.Name, f.Value);
            }
            if (node.TryGetProperty("children", out JsonElement children))
            {
                foreach (JsonElement child in children.EnumerateArray())
                {
                    GameObject c = Prefab(child);
                    c.transform.SetParentQuiet(go.transform);
                }
            }
            return go;
        }

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        /// <summary>A component class by its name, from any loaded assembly.</summary>
        static Type ComponentType(string name)
        {
            if (!types.TryGetValue(name, out Type type))
            {
                type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                    .FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
                types[name] = type ?? throw new ArgumentException("No component class " + name);
            }
            return type;
        }

        static void SetMember(GameObject go, string key, JsonElement value)
        {
            string[] parts = key.Split('.');
            Component c = go.components.First(x => x.GetType().Name == parts[0]);
            FieldInfo field = c.GetType().GetField(parts[1]);
            PropertyInfo property = field == null ? c.GetType().GetProperty(parts[1]) : null;
            Type type = field?.FieldType ?? property.PropertyType;
            object v;
            if (type == typeof(string)) v = value.GetString();
            else if (type == typeof(bool)) v = value.GetBoolean();
            else if (type == typeof(Sprite)) v = Load<Sprite>(value.GetString());
            else v = Convert.ChangeType(value.GetDouble(), type);
            if (field != null) field.SetValue(c, v); else property.SetValue(c, v);
        }
    }
}
