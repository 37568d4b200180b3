// Stand-in for the Unity engine: builds prefabs (Resources/<path>.json) and levels
// (Scenes/<name>.json) from plain descriptions, and clones hierarchies for Instantiate.
// A description node: { "name", "tag", "active", "components": [type names],
// "values": { member: value }, "arrays": { array or List field: length }, "children": { name: node } }.
// As Unity's deserializer does, an empty serialized reference field of a game script is filled
// on load: with the component of that type on the same object, else with the object below it
// named after the field (a new child when none is described), carrying that component. Controllers are handed on
// by code, never serialized, so a controller field is only taken from the object or its parents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public static class Loader
	{
		internal static int building;
		internal static bool buildingAsset;

		/// <summary>The folder holding Resources/ and Scenes/ (the program's own folder by default).</summary>
		public static string root = AppContext.BaseDirectory;

		internal static readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();
		private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
		private static readonly Dictionary<GameObject, JsonElement> nodes = new Dictionary<GameObject, JsonElement>();
		private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static GameObject LoadPrefab(string path)
		{
			if (assets.TryGetValue(path, out GameObject cached))
				return cached;
			string file = Path.Combine(root, "Resources", path + ".json");
			if (!File.Exists(file))
				return null;
			using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file));
			GameObject asset = Build(doc.RootElement, Path.GetFileName(path), true);
			assets[path] = asset;
			return asset;
		}

		internal static List<GameObject> BuildScene(string name)
		{
			string file = Path.Combine(root, "Scenes", name + ".json");
			if (!File.Exists(file))
				throw new ArgumentException("Level '" + name + "' is not in the build");
			using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file));
			return doc.RootElement.EnumerateArray().Select(node => Build(node, "GameObject", false)).ToList();
		}

		private static GameObject Build(JsonElement node, string name, bool asset)
		{
			building++;
			buildingAsset = asset;
			try
			{
				GameObject go = BuildNode(node, name, null);
				Fill(go, 0, new HashSet<GameObject>());
				return go;
			}
			finally
			{
				nodes.Clear();
				building--;
			}
		}

		private static GameObject BuildNode(JsonElement node, string name, Transform parent)
		{
			GameObject go = new GameObject(node.TryGetProperty("name", out JsonElement n) ? n.GetString() : name);
			if (parent != null)
				go.transform.parent = parent;
			nodes[go] = node;
			if (node.TryGetProperty("tag", out JsonElement tag))
				go.tag = tag.GetString();
			if (node.TryGetProperty("components", out JsonElement comps))
				foreach (JsonElement c in comps.EnumerateArray())
					if (FindType(c.GetString()) != typeof(Transform))
						go.AddComponentInternal(FindType(c.GetString()));
			if (node.TryGetProperty("children", out JsonElement children))
				foreach (JsonProperty child in children.EnumerateObject())
					BuildNode(child.Value, child.Name, go.transform);
			if (node.TryGetProperty("active", out JsonElement active) && !active.GetBoolean())
				go.SetActive(false);
			return go;
		}

		public static Type FindType(string name)
		{
			if (types.TryGetValue(name, out Type t))
				return t;
			t = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
				.FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
			types[name] = t ?? throw new ArgumentException("No component type " + name);
			return t;
		}

		private static void Fill(GameObject go, int depth, HashSet<GameObject> done)
		{
			if (!done.Add(go))
				return;
			foreach (Component c in go.components.ToArray())
				foreach (FieldInfo f in SerializedFields(c.GetType()))
					FillField(c, f, depth, done);
			if (nodes.TryGetValue(go, out JsonElement node) && node.TryGetProperty("values", out JsonElement values))
				foreach (JsonProperty v in values.EnumerateObject())
					foreach (Component c in go.components)
						SetValue(c, v.Name, v.Value);
			foreach (Transform child in go.transform.children.ToArray())
				Fill(child.gameObject, depth, done);
		}

		private static void FillField(Component c, FieldInfo f, int depth, HashSet<GameObject> done)
		{
			Type ft = f.FieldType;
			if (ft.IsArray && IsReference(ft.GetElementType()))
			{
				Array old = (Array)f.GetValue(c);
				int length = DescribedLength(c, f, old?.Length ?? 0);
				Array array = Array.CreateInstance(ft.GetElementType(), length);
				for (int i = 0; i < length; i++)
					array.SetValue(old != null && i < old.Length && old.GetValue(i) != null ? old.GetValue(i) : Resolve(c.gameObject, f.Name + i, ft.GetElementType(), depth, done), i);
				f.SetValue(c, array);
			}
			else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && IsReference(ft.GetGenericArguments()[0]))
			{
				// Unity serializes a List like an array.
				IList list = (IList)f.GetValue(c) ?? (IList)Activator.CreateInstance(ft);
				for (int i = list.Count; i < DescribedLength(c, f, list.Count); i++)
					list.Add(Resolve(c.gameObject, f.Name + i, ft.GetGenericArguments()[0], depth, done));
				f.SetValue(c, list);
			}
			else if (IsReference(ft) && (f.GetValue(c) as Object) == null)
				f.SetValue(c, Resolve(c.gameObject, f.Name, ft, depth, done));
		}

		/// <summary>The length the description gives an array or List field, else length.</summary>
		private static int DescribedLength(Component c, FieldInfo f, int length)
		{
			if (nodes.TryGetValue(c.gameObject, out JsonElement node) && node.TryGetProperty("arrays", out JsonElement arrays)
				&& arrays.TryGetProperty(f.Name, out JsonElement len))
				return len.GetInt32();
			return length;
		}

		private static bool IsReference(Type t)
		{
			return typeof(Object).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(Object);
		}

		private static Object Resolve(GameObject go, string fieldName, Type type, int depth, HashSet<GameObject> done)
		{
			if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject))
			{
				// An empty asset field, such as a clip, texture or material, gets a new blank
				// asset named after the field; in Unity such a field stays null after loading.
				Object asset = (Object)Activator.CreateInstance(type, true);
				asset.name = fieldName;
				return asset;
			}
			if (type != typeof(GameObject))
			{
				Component same = go.GetComponent(type);
				if (same != null)
					return same;
				if (IsController(type))
				{
					for (Transform t = go.transform.parent; t != null; t = t.parent)
						if (t.GetComponent(type) != null)
							return t.GetComponent(type);
					return null;
				}
			}
			// A descendant named after the field is used, or else a new child is made below; Unity
			// adds no objects while loading and leaves such a field null.
			Transform found = go.GetComponentsInChildren<Transform>(true).FirstOrDefault(ch => ch.gameObject.name == fieldName && ch != go.transform);
			if (found == null && depth >= 8)
				return null;
			GameObject child = found?.gameObject;
			if (child == null)
			{
				child = new GameObject(fieldName);
				child.transform.parent = go.transform;
			}
			if (type == typeof(GameObject))
				return child;
			Component comp = child.GetComponent(type) ?? child.AddComponentInternal(type);
			if (found == null)
				Fill(child, depth + 1, done);
			return comp;
		}

		private static bool IsController(Type t)
		{
			for (; t != null; t = t.BaseType)
				if (t.Name == "AbstractController")
					return true;
			return false;
		}

		/// <summary>Fields Unity would serialize on a game script: public or [SerializeField]
		/// instance fields, not [NonSerialized], not delegates.</summary>
		private static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(Fields))
					if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsNotSerialized && !f.IsInitOnly
						&& !typeof(Delegate).IsAssignableFrom(f.FieldType))
						yield return f;
		}

		private static void SetValue(Component c, string member, JsonElement value)
		{
			FieldInfo f = c.GetType().GetField(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			PropertyInfo p = f == null ? c.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.Public) : null;
			Type t = f?.FieldType ?? (p != null && p.CanWrite ? p.PropertyType : null);
			if (t == null)
				return;
			object v = t == typeof(Vector3) ? new Vector3(value[0].GetSingle(), value[1].GetSingle(), value[2].GetSingle())
				: t == typeof(Vector2) ? new Vector2(value[0].GetSingle(), value[1].GetSingle())
				: value.Deserialize(t);
			if (f != null)
				f.SetValue(c, v);
			else
				p.SetValue(c, v);
		}

		/// <summary>Copies a hierarchy; references into it are pointed at the copies.</summary>
		internal static GameObject Clone(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy;
			building++;
			buildingAsset = false;
			try
			{
				copy = CloneTree(original, null, map);
				foreach (KeyValuePair<Object, Object> pair in map.ToList())
					if (pair.Key is Component c)
						CopyFields(c, (Component)pair.Value, map);
			}
			finally
			{
				building--;
			}
			PlayerLoop.Awaken(copy);
			return copy;
		}

		private static GameObject CloneTree(GameObject go, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(go.name) { tag = go.tag };
			map[go] = copy;
			if (parent != null)
				copy.transform.parent = parent;
			foreach (Component c in go.components)
				map[c] = c is Transform ? copy.transform : copy.AddComponentInternal(c.GetType(), false);
			foreach (Transform child in go.transform.children)
				CloneTree(child.gameObject, copy.transform, map);
			if (!go.activeSelf)
				copy.SetActive(false);
			return copy;
		}

		private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Object); t = t.BaseType)
			{
				if (t == typeof(Component) || t == typeof(MonoBehaviour))
					continue;
				// The engine's and NGUI's own state is copied whole; a game script's serialized fields.
				bool engine = t.Assembly == typeof(Object).Assembly;
				foreach (FieldInfo f in t.GetFields(Fields))
				{
					bool serialized = engine ? !(t == typeof(Transform) && f.FieldType != typeof(Vector3))
						: (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsNotSerialized;
					if (serialized && !f.IsInitOnly && !typeof(Delegate).IsAssignableFrom(f.FieldType))
						f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
		}

		private static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o)
				return map.TryGetValue(o, out Object mapped) ? mapped : o;
			if (value is Array a && value.GetType().GetElementType() is Type et && typeof(Object).IsAssignableFrom(et))
			{
				Array copy = Array.CreateInstance(et, a.Length);
				for (int i = 0; i < a.Length; i++)
					copy.SetValue(Remap(a.GetValue(i), map), i);
				return copy;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list)
					copy.Add(Remap(item, map));
				return copy;
			}
			return value;
		}
	}
}
