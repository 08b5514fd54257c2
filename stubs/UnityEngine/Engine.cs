// Stand-in for the Unity player loop: what the host does each frame (Start, Update, Invoke,
// coroutines, 2D triggers, the destroy queue) and the scene loads, driven by EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal string method;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal Func<bool> ready = () => true;
        internal int frame;
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }

    internal static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<(MonoBehaviour owner, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static readonly List<(Object obj, float at)> destroyQueue = new List<(Object, float)>();
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly HashSet<(BoxCollider2D, BoxCollider2D)> contacts = new HashSet<(BoxCollider2D, BoxCollider2D)>();
        internal static (string name, AsyncOperation op)? pendingScene;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        internal static IEnumerable<GameObject> Live() => objects.Where(g => !g.destroyed && !g.IsAsset).ToList();
        internal static IEnumerable<GameObject> Tree(GameObject g) => new[] { g }.Concat(g.transform.children.ToList().SelectMany(c => Tree(c.gameObject)));
        internal static GameObject GameObjectOf(Object o) => o as GameObject ?? ((Component)o).gameObject;

        static MethodInfo Find(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            return methods[(type, name)] = m;
        }

        /// <summary>Calls a message by name as Unity does; an exception is logged and the frame goes on.</summary>
        internal static object Call(Component target, string name, object arg = null)
        {
            var m = Find(target.GetType(), name);
            if (m == null) return null;
            try { return m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }

        internal static void Wake(Component c)
        {
            if (!(c is Behaviour b) || b.awake) return;
            b.awake = true;
            Call(b, "Awake");
            if (b.enabled && b.gameObject.activeInHierarchy && !b.destroyed) Call(b, "OnEnable");
        }

        internal static void ActivationChanged(GameObject root, bool nowActive)
        {
            if (root.IsAsset) return;
            foreach (var g in Affected(root))
                foreach (var c in g.components.OfType<Behaviour>().ToList())
                {
                    if (nowActive) { if (!c.awake) Wake(c); else if (c.enabled) Call(c, "OnEnable"); }
                    else if (c.awake && c.enabled) { Call(c, "OnDisable"); routines.RemoveAll(r => r.owner == c); }
                }
        }

        static IEnumerable<GameObject> Affected(GameObject g) =>
            new[] { g }.Concat(g.transform.children.ToList().Where(c => c.gameObject.active).SelectMany(c => Affected(c.gameObject)));

        internal static Object Clone(Object original, Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            var src = GameObjectOf(original);
            var copy = CloneTree(src, map);
            copy.name = src.name + "(Clone)";
            foreach (var c in map.Values.OfType<Component>().Where(c => !(c is Transform))) Remap(c, map);
            var active = copy.active;
            copy.active = false;
            copy.transform.SetParent(parent, false);
            copy.active = active;
            if (copy.activeInHierarchy && !copy.IsAsset) ActivationChanged(copy, true);
            return map[original];
        }

        static GameObject CloneTree(GameObject g, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(g.name) { tag = g.tag, active = g.active };
            map[g] = copy;
            map[g.transform] = copy.transform;
            copy.transform.localPosition = g.transform.localPosition;
            copy.transform.localScale = g.transform.localScale;
            copy.transform.rotation = g.transform.rotation;
            foreach (var c in g.components.Where(c => !(c is Transform)))
            {
                var cc = (Component)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
                cc.gameObject = copy;
                if (cc is Behaviour b) { b.awake = false; b.started = false; }
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in g.transform.children) CloneTree(child.gameObject, map).transform.SetParent(copy.transform, false);
            return copy;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (var t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var v = f.GetValue(c);
                    if (v is Object o && map.TryGetValue(o, out var m)) f.SetValue(c, m);
                    else if (v is Array a)
                    {
                        var na = (Array)a.Clone();
                        for (int i = 0; i < na.Length; i++)
                            if (na.GetValue(i) is Object e && map.TryGetValue(e, out var me)) na.SetValue(me, i);
                        f.SetValue(c, na);
                    }
                    else if (v is IList l && v.GetType().IsGenericType)
                    {
                        var nl = (IList)Activator.CreateInstance(v.GetType());
                        foreach (var e in l) nl.Add(e is Object eo && map.TryGetValue(eo, out var me) ? me : e);
                        f.SetValue(c, nl);
                    }
                }
        }

        internal static void QueueDestroy(Object obj, float t)
        {
            if (obj != null) destroyQueue.Add((obj, Time.time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            var targets = obj is GameObject g ? Tree(g).SelectMany(x => x.components).ToList() : new List<Component> { (Component)obj };
            foreach (var b in targets.OfType<Behaviour>().Where(b => b.awake && b.enabled && b.gameObject.activeInHierarchy).ToList()) Call(b, "OnDisable");
            foreach (var b in targets.OfType<Behaviour>().Where(b => b.awake).ToList()) Call(b, "OnDestroy");
            foreach (var c in targets)
            {
                c.destroyed = true;
                routines.RemoveAll(r => r.owner == c);
                invokes.RemoveAll(i => i.owner == c);
            }
            if (obj is GameObject go)
            {
                go.transform.parent?.children.Remove(go.transform);
                foreach (var x in Tree(go)) { x.destroyed = true; objects.Remove(x); }
            }
            else ((Component)obj).gameObject.components.Remove((Component)obj);
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string method)
        {
            var co = new Coroutine { owner = owner, method = method, frame = Time.frameCount };
            if (routine == null) return co;
            co.stack.Push(routine);
            routines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            while (co.stack.Count > 0)
            {
                bool more;
                try { more = co.stack.Peek().MoveNext(); }
                catch (Exception e) { Debug.LogException(e); more = false; co.stack.Clear(); }
                if (!more) { co.stack.Pop(); continue; }
                var y = co.stack.Peek().Current;
                if (y is IEnumerator inner) { co.stack.Push(inner); continue; }
                float start = Time.time;
                co.ready = y switch
                {
                    WaitForSeconds w => () => Time.time - start >= w.seconds,
                    AsyncOperation op => () => op.isDone,
                    _ => () => true,
                };
                co.frame = Time.frameCount;
                return;
            }
            routines.Remove(co);
        }

        static bool Runs(Behaviour b) => !b.destroyed && b.awake && b.enabled && b.gameObject.activeInHierarchy;

        internal static void Frame(float dt)
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            Input.BeginFrame();
            var behaviours = Live().SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
            foreach (var b in behaviours.Where(b => !b.started && Runs(b)).ToList()) { b.started = true; Call(b, "Start"); }
            // Each pass runs over the behaviours running when it began: one enabled during it starts next frame, as in Unity.
            foreach (var b in behaviours.Where(b => b.started && Runs(b)).ToList()) if (Runs(b)) Call(b, "Update");
            foreach (var b in behaviours.Where(b => b.started && Runs(b)).ToList()) if (Runs(b)) Call(b, "LateUpdate");
            foreach (var i in invokes.Where(i => i.at <= Time.time).ToList())
            {
                invokes.Remove(i);
                if (!i.owner.destroyed) Call(i.owner, i.method);
            }
            foreach (var co in routines.ToList())
                if (routines.Contains(co) && co.frame < Time.frameCount && co.ready()) Step(co);
            Triggers();
            if (pendingScene is var (name, op))
            {
                pendingScene = null;
                foreach (var g in Live().Where(g => g.transform.parent == null && !g.keep).ToList()) DestroyNow(g);
                scenes[name]();
                op.isDone = true;
            }
            foreach (var d in destroyQueue.Where(d => d.at <= Time.time).ToList()) { destroyQueue.Remove(d); DestroyNow(d.obj); }
            Input.EndFrame();
        }

        static void Triggers()
        {
            var cols = Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<BoxCollider2D>().Where(c => c.enabled).ToList();
            var now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
            for (int i = 0; i < cols.Count; i++)
                for (int j = i + 1; j < cols.Count; j++)
                    if (cols[i].gameObject != cols[j].gameObject && cols[i].Overlaps(cols[j])) now.Add((cols[i], cols[j]));
            foreach (var p in now) Send(p, contacts.Contains(p) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
            foreach (var p in contacts.Where(p => !now.Contains(p)).ToList()) Send(p, "OnTriggerExit2D");
            contacts.Clear();
            contacts.UnionWith(now);
        }

        static void Send((BoxCollider2D a, BoxCollider2D b) p, string message)
        {
            foreach (var (self, other) in new[] { (p.a, p.b), (p.b, p.a) })
                if (!self.destroyed && !other.destroyed)
                    foreach (var m in self.gameObject.components.OfType<MonoBehaviour>().Where(Runs).ToList())
                    {
                        if (!m.started) { m.started = true; Call(m, "Start"); }
                        Call(m, message, other);
                    }
        }
    }

    /// <summary>The host's side: what Unity itself does around the game's scripts.</summary>
    public static class EngineHost
    {
        /// <summary>Errors logged by messages and coroutines since the last Reset.</summary>
        public static readonly List<Exception> errors = new List<Exception>();

        public static void RegisterScene(string name, Action build) => Engine.scenes[name] = build;
        public static void Frame(float dt = 1f / 30f) => Engine.Frame(dt);
        public static void Frames(int n, float dt = 1f / 30f) { for (int i = 0; i < n; i++) Engine.Frame(dt); }
        public static void RunSeconds(float seconds, float dt = 1f / 30f) { for (float t = 0; t < seconds - 1e-4f; t += dt) Engine.Frame(dt); }

        /// <summary>A prefab asset: it and what is added under it take part in no frame until instantiated.</summary>
        public static GameObject Prefab(string name) => new GameObject(name) { asset = true };

        /// <summary>Destroys every object and clears time, input and the loaded preferences.</summary>
        public static void Reset()
        {
            foreach (var g in Engine.objects) { g.destroyed = true; g.components.ForEach(c => c.destroyed = true); }
            Engine.objects.Clear();
            Engine.routines.Clear();
            Engine.invokes.Clear();
            Engine.destroyQueue.Clear();
            Engine.contacts.Clear();
            Engine.pendingScene = null;
            Time.Reset();
            Input.EndFrame();
            PlayerPrefs.Reload();
            Purchasing.BillingStandIn.payNext = false;
            Purchasing.BillingStandIn.owned.Clear();
            Application.lastOpenedURL = null;
            Application.quitRequested = false;
            errors.Clear();
        }
    }
}
