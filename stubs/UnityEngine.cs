// Stand-in for the Unity engine (UnityEngine): the few engine types the scripts use, plus a small
// Scene class that does what a Unity scene file and player loop do (make and wire the components,
// call Start once and Update every frame). Nothing is drawn and no sound is played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    // ---------------------------------------------------------------- objects

    public class Object
    {
        string _name;

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        // A MonoBehaviour gives a new object of its type, filled the way the scene fills its
        // components (registered in Scene.current.objects, not in its components). A GameObject
        // gives a new GameObject of the same name.
        public static T Instantiate<T>(T original) where T : Object
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            Scene scene = Scene.current;
            if (original is GameObject)
            {
                GameObject copy = new GameObject(original.name);
                if (scene != null)
                {
                    scene.objects.Add(copy);
                }
                return (T)(Object)copy;
            }
            if (original is MonoBehaviour)
            {
                MonoBehaviour copy = (MonoBehaviour)Activator.CreateInstance(original.GetType(), true);
                copy.name = original.name;
                if (scene != null)
                {
                    scene.objects.Add(copy);
                }
                Scene.Fill(scene, copy, original.GetType().Assembly);
                return (T)(Object)copy;
            }
            if (original is Component)
            {
                Component copy = (Component)Activator.CreateInstance(original.GetType(), true);
                copy.name = original.name;
                if (scene != null)
                {
                    scene.objects.Add(copy);
                }
                return (T)(Object)copy;
            }
            return (T)original.MemberwiseClone();
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }
    }

    public class Component : Object
    {
        GameObject _gameObject;

        public Component()
        {
            _gameObject = new GameObject(GetType().Name);
        }

        // For the Transform that a GameObject makes for itself.
        internal Component(GameObject owner)
        {
            _gameObject = owner;
        }

        public GameObject gameObject
        {
            get { return _gameObject; }
        }

        public Transform transform
        {
            get { return _gameObject.transform; }
        }

        // A component is named after its GameObject, as in Unity.
        public override string name
        {
            get { return _gameObject.name; }
            set { _gameObject.name = value; }
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        // Calls this object's method of that name (public or not) whose parameter count matches
        // args, converting numbers and strings to the parameter types. This is what an NGUI button
        // does on a tap.
        public void SendMessage(string methodName, params object[] args)
        {
            if (args == null)
            {
                args = new object[0];
            }
            MethodInfo method = null;
            object[] converted = null;
            for (Type type = GetType(); type != null && method == null; type = type.BaseType)
            {
                MethodInfo[] methods = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                // Methods whose parameters take the arguments as they are come first.
                for (int pass = 0; pass < 2 && method == null; pass++)
                {
                    foreach (MethodInfo m in methods)
                    {
                        if (m.Name != methodName || m.IsGenericMethodDefinition)
                        {
                            continue;
                        }
                        ParameterInfo[] parameters = m.GetParameters();
                        if (parameters.Length != args.Length)
                        {
                            continue;
                        }
                        object[] values = pass == 0 ? Exact_Arguments(parameters, args) : Converted_Arguments(parameters, args);
                        if (values != null)
                        {
                            method = m;
                            converted = values;
                            break;
                        }
                    }
                }
            }
            if (method == null)
            {
                throw new MissingMethodException(GetType().FullName, methodName + " (" + args.Length + " argument(s))");
            }
            Scene.Invoke(method, this, converted);
        }

        static object[] Exact_Arguments(ParameterInfo[] parameters, object[] args)
        {
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                if (args[i] == null ? (type.IsValueType && Nullable.GetUnderlyingType(type) == null) : !type.IsInstanceOfType(args[i]))
                {
                    return null;
                }
            }
            return (object[])args.Clone();
        }

        static object[] Converted_Arguments(ParameterInfo[] parameters, object[] args)
        {
            object[] values = new object[args.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                object arg = args[i];
                if (arg == null || type.IsInstanceOfType(arg))
                {
                    values[i] = arg;
                    continue;
                }
                try
                {
                    if (type.IsEnum)
                    {
                        values[i] = arg is string ? Enum.Parse(type, (string)arg) : Enum.ToObject(type, Convert.ToInt64(arg, CultureInfo.InvariantCulture));
                    }
                    else if (arg is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                    {
                        values[i] = Convert.ChangeType(arg, type, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (FormatException) { return null; }
                catch (InvalidCastException) { return null; }
                catch (OverflowException) { return null; }
                catch (ArgumentException) { return null; }
            }
            return values;
        }
    }

    public class GameObject : Object
    {
        public bool active = true;

        readonly Transform _transform;

        public GameObject() : this("GameObject")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            _transform = new Transform(this);
        }

        public Transform transform
        {
            get { return _transform; }
        }
    }

    public class Transform : Component
    {
        Vector3 _localPosition;
        Vector3 _localEulerAngles;
        Vector3 _localScale = new Vector3(1, 1, 1);
        Transform _parent;

        internal Transform(GameObject owner) : base(owner)
        {
        }

        public Vector3 localPosition
        {
            get { return _localPosition; }
            set { _localPosition = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return _localEulerAngles; }
            set { _localEulerAngles = value; }
        }

        public Vector3 localScale
        {
            get { return _localScale; }
            set { _localScale = value; }
        }

        public Transform parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
    }

    public class BoxCollider : Component
    {
        public Vector3 center;
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        // No sound device here: plays nothing.
        public void PlayOneShot(AudioClip clip)
        {
        }
    }

    public static class Resources
    {
        // A TextAsset is read from Resources/<path>.txt beside the built program; null when absent.
        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(TextAsset))
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
                if (!File.Exists(file))
                {
                    return null;
                }
                TextAsset asset = new TextAsset();
                asset.name = Path.GetFileName(path);
                asset.text = File.ReadAllText(file);
                return (T)(Object)asset;
            }
            return null;
        }
    }

    // ---------------------------------------------------------------- values

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
        public static Vector2 operator *(float d, Vector2 a) { return new Vector2(a.x * d, a.y * d); }

        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }

        public override string ToString()
        {
            return "(" + x.ToString(CultureInfo.InvariantCulture) + ", " + y.ToString(CultureInfo.InvariantCulture) + ")";
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y)
        {
            this.x = x;
            this.y = y;
            this.z = 0;
        }

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return new Vector3(a.x * d, a.y * d, a.z * d); }

        public override string ToString()
        {
            return "(" + x.ToString(CultureInfo.InvariantCulture) + ", " + y.ToString(CultureInfo.InvariantCulture) + ", " + z.ToString(CultureInfo.InvariantCulture) + ")";
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public override string ToString()
        {
            return "RGBA(" + r.ToString(CultureInfo.InvariantCulture) + ", " + g.ToString(CultureInfo.InvariantCulture) + ", " +
                   b.ToString(CultureInfo.InvariantCulture) + ", " + a.ToString(CultureInfo.InvariantCulture) + ")";
        }
    }

    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value) : this(time, value, 0, 0)
        {
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }
    }

    public class AnimationCurve
    {
        Keyframe[] _keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        // The keys in time order (a copy, as in Unity).
        public Keyframe[] keys
        {
            get { return (Keyframe[])_keys.Clone(); }
            set
            {
                _keys = value == null ? new Keyframe[0] : (Keyframe[])value.Clone();
                // Stable sort by time.
                int[] order = new int[_keys.Length];
                for (int i = 0; i < order.Length; i++) order[i] = i;
                Keyframe[] copy = (Keyframe[])_keys.Clone();
                Array.Sort(order, (p, q) => copy[p].time != copy[q].time ? copy[p].time.CompareTo(copy[q].time) : p.CompareTo(q));
                for (int i = 0; i < order.Length; i++) _keys[i] = copy[order[i]];
            }
        }

        // A straight line from (timeStart, valueStart) to (timeEnd, valueEnd): both keys take the
        // slope as their tangents.
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float slope = timeEnd == timeStart ? 0 : (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0, slope), new Keyframe(timeEnd, valueEnd, slope, 0));
        }

        // Clamped to the first and last key values outside the keys; between two keys a cubic
        // Hermite curve using the first key's outTangent and the second key's inTangent.
        public float Evaluate(float time)
        {
            int n = _keys.Length;
            if (n == 0)
            {
                return 0;
            }
            if (time <= _keys[0].time)
            {
                return _keys[0].value;
            }
            if (time >= _keys[n - 1].time)
            {
                return _keys[n - 1].value;
            }
            int i = 0;
            while (i < n - 2 && time >= _keys[i + 1].time)
            {
                i++;
            }
            Keyframe k0 = _keys[i];
            Keyframe k1 = _keys[i + 1];
            float dt = k1.time - k0.time;
            if (dt <= 0)
            {
                return k1.value;
            }
            float s = (time - k0.time) / dt;
            float s2 = s * s;
            float s3 = s2 * s;
            float h00 = 2 * s3 - 3 * s2 + 1;
            float h10 = s3 - 2 * s2 + s;
            float h01 = -2 * s3 + 3 * s2;
            float h11 = s3 - s2;
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }
    }

    // ---------------------------------------------------------------- engine services

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // A float between min and max.
        public static float Range(float min, float max)
        {
            return min + (float)random.NextDouble() * (max - min);
        }

        // An int from min up to, but not including, max (min when max <= min).
        public static int Range(int min, int max)
        {
            if (max <= min)
            {
                return min;
            }
            return random.Next(min, max);
        }
    }

    public static class Time
    {
        // Seconds the current frame lasts; set by Scene.Frame (or a test).
        public static float deltaTime;
    }

    public static class Application
    {
        public static string dataPath = Path.Combine(AppContext.BaseDirectory, "Data");
        public static bool isMobilePlatform = false;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static bool HasKey(string key)
        {
            return ints.ContainsKey(key);
        }

        // Kept in memory only: nothing to write.
        public static void Save()
        {
        }
    }

    // ---------------------------------------------------------------- the scene and player loop

    // What a Unity scene file and the player loop do: one object of every MonoBehaviour type of
    // the game, their serialized fields filled, then Start once and Update every frame.
    public class Scene
    {
        public static Scene current;

        // The scene's components, one per MonoBehaviour type, in full type name order.
        public List<MonoBehaviour> components = new List<MonoBehaviour>();
        // Every GameObject and Component made by the scene or by Instantiate, in order of making.
        public List<Object> objects = new List<Object>();

        Assembly game;
        readonly Dictionary<Type, MonoBehaviour> byType = new Dictionary<Type, MonoBehaviour>();

        public static Scene Load(Assembly game)
        {
            Scene scene = new Scene();
            scene.game = game;
            current = scene;

            List<Type> types = new List<Type>();
            foreach (Type type in game.GetTypes())
            {
                if (typeof(MonoBehaviour).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract &&
                    !type.ContainsGenericParameters && !Is_Engine(type))
                {
                    types.Add(type);
                }
            }
            types.Sort((p, q) => string.CompareOrdinal(p.FullName, q.FullName));

            foreach (Type type in types)
            {
                MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance(type, true);
                component.name = type.Name;
                scene.components.Add(component);
                scene.objects.Add(component);
                scene.byType[type] = component;
            }
            foreach (MonoBehaviour component in scene.components)
            {
                Fill(scene, component, game);
            }
            return scene;
        }

        public T Get<T>() where T : MonoBehaviour
        {
            MonoBehaviour component;
            return byType.TryGetValue(typeof(T), out component) ? (T)component : null;
        }

        // By the type's name or full name; null when none.
        public MonoBehaviour Get(string typeName)
        {
            foreach (MonoBehaviour component in components)
            {
                Type type = component.GetType();
                if (type.Name == typeName || type.FullName == typeName)
                {
                    return component;
                }
            }
            return null;
        }

        // Start() on every component that has one, in the components' order.
        public void Start()
        {
            Call_All("Start");
        }

        // One frame: Time.deltaTime, then Update() on every component that has one.
        public void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Call_All("Update");
        }

        // Frames of deltaTime until that many seconds have passed.
        public void Run(float seconds, float deltaTime = 1f / 60f)
        {
            if (deltaTime <= 0)
            {
                throw new ArgumentOutOfRangeException("deltaTime");
            }
            int frames = (int)Math.Ceiling((double)seconds / deltaTime - 1e-4);
            for (int i = 0; i < frames; i++)
            {
                Frame(deltaTime);
            }
        }

        void Call_All(string methodName)
        {
            foreach (MonoBehaviour component in components.ToArray())
            {
                MethodInfo method = Find_Message(component.GetType(), methodName);
                if (method != null)
                {
                    Invoke(method, component, null);
                }
            }
        }

        // The parameterless method of that name (any visibility) declared on the type or the
        // nearest of its game base classes.
        static MethodInfo Find_Message(Type type, string methodName)
        {
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    return method;
                }
            }
            return null;
        }

        // Invokes by reflection, rethrowing what the method threw rather than the reflection wrapper.
        internal static object Invoke(MethodInfo method, object target, object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // ------------------------------------------------------------ filling serialized fields

        static bool Is_Engine(Type type)
        {
            string ns = type.Namespace;
            return ns != null && (ns == "UnityEngine" || ns.StartsWith("UnityEngine.", StringComparison.Ordinal));
        }

        // Fills a component's serialized fields as a scene file would. Objects it makes are named
        // "<ComponentTypeName>.<path.of.fields>" and registered in the scene's objects.
        internal static void Fill(Scene scene, MonoBehaviour component, Assembly game)
        {
            if (scene != null && scene.game != null)
            {
                game = scene.game;
            }
            HashSet<object> visited = new HashSet<object>(ReferenceEqualityComparer.Instance);
            visited.Add(component);
            Fill_Fields(scene, game, component, component.GetType().Name, visited);
        }

        static void Fill_Fields(Scene scene, Assembly game, object target, string path, HashSet<object> visited)
        {
            foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (field.IsInitOnly || field.IsLiteral || field.IsDefined(typeof(NonSerializedAttribute), false))
                {
                    continue;
                }
                Type type = field.FieldType;
                string name = path + "." + field.Name;
                object value = field.GetValue(target);

                if (type.IsArray)
                {
                    if (value == null && type.GetArrayRank() == 1)
                    {
                        Array array = Make_Array(scene, game, type.GetElementType(), name, visited);
                        if (array != null)
                        {
                            field.SetValue(target, array);
                        }
                    }
                    continue;
                }

                bool made;
                object made_Value = Make(scene, game, type, value, name, visited, out made);
                if (made)
                {
                    field.SetValue(target, made_Value);
                }
                else if (value != null && Is_Game_Class(game, value.GetType()) && visited.Add(value))
                {
                    Fill_Fields(scene, game, value, name, visited);
                }
            }
        }

        const int array_Length = 6;

        static Array Make_Array(Scene scene, Assembly game, Type element, string name, HashSet<object> visited)
        {
            if (element.IsArray)
            {
                return null; // jagged arrays stay null
            }
            bool fits = (scene != null && scene.byType.ContainsKey(element)) || Is_Made_New(element) ||
                        (Is_Game_Class(game, element) && Is_Serializable(element));
            if (!fits)
            {
                return null;
            }
            Array array = Array.CreateInstance(element, array_Length);
            for (int i = 0; i < array_Length; i++)
            {
                bool made;
                object value = Make(scene, game, element, null, name + "[" + i + "]", visited, out made);
                array.SetValue(value, i);
            }
            return array;
        }

        // The value a field of this type gets from the scene: the scene's component of that type,
        // a new GameObject or Component, or a new filled [Serializable] game object when null.
        static object Make(Scene scene, Assembly game, Type type, object current_Value, string name, HashSet<object> visited, out bool made)
        {
            made = true;
            MonoBehaviour component;
            if (scene != null && scene.byType.TryGetValue(type, out component))
            {
                return component;
            }
            if (type == typeof(GameObject))
            {
                GameObject obj = new GameObject(name);
                if (scene != null) scene.objects.Add(obj);
                return obj;
            }
            if (type == typeof(Transform))
            {
                GameObject obj = new GameObject(name);
                if (scene != null) scene.objects.Add(obj);
                return obj.transform;
            }
            if (Is_Made_New(type))
            {
                Component obj = (Component)Activator.CreateInstance(type, true);
                obj.name = name;
                if (scene != null) scene.objects.Add(obj);
                return obj;
            }
            if (current_Value == null && Is_Game_Class(game, type) && Is_Serializable(type))
            {
                object obj = Activator.CreateInstance(type, true);
                visited.Add(obj);
                Fill_Fields(scene, game, obj, name, visited);
                return obj;
            }
            made = false;
            return null;
        }

        // GameObjects and the non-MonoBehaviour components (UILabel, UISprite, BoxCollider, ...).
        static bool Is_Made_New(Type type)
        {
            if (type == typeof(GameObject) || type == typeof(Transform))
            {
                return true;
            }
            return typeof(Component).IsAssignableFrom(type) && !typeof(MonoBehaviour).IsAssignableFrom(type) &&
                   !type.IsAbstract && !type.ContainsGenericParameters;
        }

        static bool Is_Serializable(Type type)
        {
            return type.IsDefined(typeof(SerializableAttribute), false);
        }

        // A plain class of the game: not an engine type, string, array, delegate or collection.
        static bool Is_Game_Class(Assembly game, Type type)
        {
            return type.IsClass && type.Assembly == game && !Is_Engine(type) && !type.IsArray &&
                   type != typeof(string) && !typeof(Delegate).IsAssignableFrom(type) &&
                   !typeof(IEnumerable).IsAssignableFrom(type) && !typeof(Object).IsAssignableFrom(type) &&
                   !type.IsAbstract && !type.ContainsGenericParameters;
        }
    }
}
