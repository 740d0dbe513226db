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
        public virtual string name { get; set; }

        // A MonoBehaviour gives a new object of its type, filled the way the scene fills its
        // components (registered in Scene.current.objects, not in its components).
        public static T Instantiate<T>(T original) where T : Object
        {
            MonoBehaviour copy = (MonoBehaviour)Activator.CreateInstance(original.GetType(), true);
            copy.name = original.name;
            Scene.current.objects.Add(copy);
            Scene.Fill(Scene.current, copy);
            return (T)(Object)copy;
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
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (method.Name != methodName || parameters.Length != args.Length)
                    {
                        continue;
                    }
                    object[] values = new object[args.Length];
                    for (int i = 0; i < args.Length; i++)
                    {
                        values[i] = Convert.ChangeType(args[i], parameters[i].ParameterType, CultureInfo.InvariantCulture);
                    }
                    Scene.Invoke(method, this, values);
                    return;
                }
            }
            throw new MissingMethodException(GetType().FullName, methodName);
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
        internal Transform(GameObject owner) : base(owner)
        {
        }

        public Vector3 localPosition { get; set; }

        public Vector3 localEulerAngles { get; set; }

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform parent { get; set; }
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
        // In time order.
        Keyframe[] _keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            _keys = keys;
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
                Fill(scene, component);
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
        internal static void Fill(Scene scene, MonoBehaviour component)
        {
            HashSet<object> visited = new HashSet<object>(ReferenceEqualityComparer.Instance);
            visited.Add(component);
            scene.Fill_Fields(component, component.GetType().Name, visited);
        }

        void Fill_Fields(object target, string path, HashSet<object> visited)
        {
            foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute), false))
                {
                    continue;
                }
                Type type = field.FieldType;
                string name = path + "." + field.Name;
                object value = field.GetValue(target);

                if (type.IsArray)
                {
                    // Jagged arrays stay null.
                    Type element = type.GetElementType();
                    if (value == null && !element.IsArray && Fits(element))
                    {
                        Array array = Array.CreateInstance(element, array_Length);
                        for (int i = 0; i < array_Length; i++)
                        {
                            array.SetValue(Make(element, name + "[" + i + "]", visited), i);
                        }
                        field.SetValue(target, array);
                    }
                }
                else if (value == null && Fits(type))
                {
                    field.SetValue(target, Make(type, name, visited));
                }
                else if (value != null && Is_Game_Class(value.GetType()) && visited.Add(value))
                {
                    Fill_Fields(value, name, visited);
                }
            }
        }

        const int array_Length = 6;

        // A component type of the scene, a GameObject or another component, or a [Serializable]
        // class of the game.
        bool Fits(Type type)
        {
            return byType.ContainsKey(type) || Is_Made_New(type) ||
                   (Is_Game_Class(type) && type.IsDefined(typeof(SerializableAttribute), false));
        }

        // The value a field of this type gets from the scene: the scene's component of that type,
        // a new GameObject or Component, or a new filled [Serializable] game object.
        object Make(Type type, string name, HashSet<object> visited)
        {
            MonoBehaviour component;
            if (byType.TryGetValue(type, out component))
            {
                return component;
            }
            if (type == typeof(GameObject))
            {
                GameObject obj = new GameObject(name);
                objects.Add(obj);
                return obj;
            }
            if (Is_Made_New(type))
            {
                Component obj = (Component)Activator.CreateInstance(type, true);
                obj.name = name;
                objects.Add(obj);
                return obj;
            }
            object made = Activator.CreateInstance(type, true);
            visited.Add(made);
            Fill_Fields(made, name, visited);
            return made;
        }

        // GameObjects and the non-MonoBehaviour components (UILabel, UISprite, BoxCollider, ...).
        static bool Is_Made_New(Type type)
        {
            return type == typeof(GameObject) ||
                   (typeof(Component).IsAssignableFrom(type) && !typeof(MonoBehaviour).IsAssignableFrom(type) && !type.IsAbstract);
        }

        // A plain class of the game: not an engine type, string, delegate or collection.
        bool Is_Game_Class(Type type)
        {
            return type.IsClass && type.Assembly == game && !Is_Engine(type) &&
                   !typeof(Delegate).IsAssignableFrom(type) && !typeof(IEnumerable).IsAssignableFrom(type) &&
                   !typeof(Object).IsAssignableFrom(type) && !type.IsAbstract;
        }
    }
}
