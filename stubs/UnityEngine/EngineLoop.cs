// Stand-in for the Unity player's loop: the loaded scene's objects, the engine's messages to MonoBehaviours,
// coroutines, destruction and scene loads, run one frame at a time by the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal const BindingFlags MessageFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly HashSet<GameObject> keptOnLoad = new HashSet<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<float, Object>> destroyQueue = new List<KeyValuePair<float, Object>>();
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> messages = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        static string pendingScene;
        static AsyncOperation pendingLoad;
        static bool quitSent;

        /// <summary>The scenes the host can load: each builds its objects, as the engine reads them from a scene file.</summary>
        public static readonly OrderedDictionary<string, Action> Scenes = new OrderedDictionary<string, Action>();

        public static bool QuitRequested { get; private set; }

        /// <summary>One frame: Start, Update, coroutines, LateUpdate, the cameras' image effects, OnGUI, end-of-frame coroutines, destruction, a requested scene load or quit.</summary>
        public static void Step(float deltaTime)
        {
            Time.frameCount++;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (var behaviour in Behaviours().Where(b => b.onEnableCalled && !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            // No FixedUpdate is sent and no physics step runs, unlike Unity, which runs them on a
            // fixed clock before Update.
            Send("Update");
            ResumeCoroutines(false);
            Send("LateUpdate");
            foreach (var camera in FindObjects(typeof(Camera)).Cast<Camera>().Where(c => c.enabled))
            {
                // Nothing is drawn: the image effects get no source image and draw to the screen.
                foreach (var behaviour in camera.GetComponents<MonoBehaviour>().Where(b => b.onEnableCalled))
                {
                    Call(behaviour, "OnRenderImage", null, null);
                }
            }
            // OnGUI runs once a frame, unlike Unity, which calls it at least twice a frame, for
            // layout and repaint, and again for each input event.
            Send("OnGUI");
            ResumeCoroutines(true);
            // Objects are destroyed here, after OnGUI and the end-of-frame coroutines, unlike
            // Unity, which destroys them after the Update loop and before rendering; a Destroy
            // with no delay made before this point takes effect in the same Step.
            foreach (var entry in destroyQueue.Where(e => e.Key <= Time.time).ToArray())
            {
                destroyQueue.Remove(entry);
                DestroyNow(entry.Value);
            }
            if (pendingScene != null && pendingLoad.progress < 0.9f)
            {
                pendingLoad.progress += 0.3f;
            }
            else if (pendingScene != null)
            {
                var name = pendingScene;
                var load = pendingLoad;
                pendingScene = null;
                LoadScene(name);
                load.progress = 1f;
                load.isDone = true;
            }
            // The quit request only sends OnApplicationQuit and saves the prefs, once; later Steps
            // still run every message, unlike Unity, where the player stops, so the host has to
            // read QuitRequested and stop stepping.
            if (QuitRequested && !quitSent)
            {
                quitSent = true;
                Send("OnApplicationQuit");
                PlayerPrefs.Save();
            }
        }

        /// <summary>Loads a scene of the table at once: every object not kept on load is destroyed, then the scene is built.</summary>
        public static void LoadScene(string name)
        {
            Action build;
            if (!Scenes.TryGetValue(name, out build))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded: it is not in the scene table");
                return;
            }
            foreach (var root in Roots().Where(go => !keptOnLoad.Contains(go)))
            {
                DestroyNow(root);
            }
            Application.loadedLevelName = name;
            build();
            Send("OnLevelWasLoaded", Scenes.IndexOf(name));
        }

        /// <summary>Drops every object, coroutine and request, and sets the clock back, for a new run.</summary>
        public static void Reset()
        {
            keptOnLoad.Clear();
            foreach (var root in Roots())
            {
                DestroyNow(root);
            }
            coroutines.Clear();
            destroyQueue.Clear();
            Scenes.Clear();
            pendingScene = null;
            QuitRequested = false;
            quitSent = false;
            Application.loadedLevelName = null;
            Time.time = 0f;
            Time.deltaTime = 0f;
            Time.frameCount = 0;
            Input.Reset();
            SteamVR.Reset();
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
        }

        /// <summary>
        /// An asynchronous load reports its progress over three frames before the scene is loaded at
        /// the end of the fourth; a plain load happens at the end of this frame.
        /// </summary>
        internal static AsyncOperation RequestScene(string name, bool async)
        {
            pendingScene = name;
            pendingLoad = new AsyncOperation { progress = async ? 0f : 0.9f };
            return pendingLoad;
        }

        internal static void RequestQuit()
        {
            QuitRequested = true;
        }

        internal static void Register(GameObject go)
        {
            objects.Add(go);
        }

        internal static IEnumerable<GameObject> All()
        {
            return objects.ToArray();
        }

        internal static IEnumerable<GameObject> Roots()
        {
            return objects.Where(go => go.transform.parent == null).ToArray();
        }

        static MonoBehaviour[] Behaviours()
        {
            return objects.SelectMany(go => go.components).OfType<MonoBehaviour>().ToArray();
        }

        internal static Object[] FindObjects(Type type)
        {
            var active = objects.Where(go => go.activeInHierarchy);
            if (type == typeof(GameObject))
            {
                return active.ToArray();
            }
            return active.SelectMany(go => go.components).Where(type.IsInstanceOfType).ToArray();
        }

        internal static void KeepOnLoad(Object obj)
        {
            var go = obj as GameObject ?? ((Component)obj).gameObject;
            keptOnLoad.Add(go.transform.root.gameObject);
        }

        static void Send(string message, params object[] args)
        {
            foreach (var behaviour in Behaviours().Where(b => b.onEnableCalled))
            {
                Call(behaviour, message, args);
            }
        }

        static MethodInfo FindMessage(Type type, string name, int parameters)
        {
            Dictionary<string, MethodInfo> byName;
            if (!messages.TryGetValue(type, out byName))
            {
                messages[type] = byName = new Dictionary<string, MethodInfo>();
            }
            MethodInfo method;
            if (!byName.TryGetValue(name + parameters, out method))
            {
                for (var t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethods(MessageFlags).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters && !m.IsGenericMethod);
                }
                byName[name + parameters] = method;
            }
            return method;
        }

        /// <summary>Calls a message method of a behaviour, public or not; an exception is logged, as the engine does.</summary>
        internal static bool Call(MonoBehaviour behaviour, string name, params object[] args)
        {
            if (behaviour.destroyed)
            {
                return false;
            }
            var method = FindMessage(behaviour.GetType(), name, args.Length);
            if (method == null)
            {
                return false;
            }
            try
            {
                var result = method.Invoke(behaviour, args);
                var routine = result as IEnumerator;
                if (routine != null)
                {
                    StartCoroutine(behaviour, routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
        }

        internal static void Added(Component component)
        {
            foreach (RequireComponent require in component.GetType().GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (component.gameObject.GetComponent(require.m_Type0) == null)
                {
                    component.gameObject.AddComponent(require.m_Type0);
                }
            }
            var behaviour = component as MonoBehaviour;
            if (behaviour != null && component.gameObject.activeInHierarchy)
            {
                Awake(behaviour);
                if (behaviour.enabled && !behaviour.destroyed)
                {
                    Enable(behaviour);
                }
            }
        }

        static void Awake(MonoBehaviour behaviour)
        {
            behaviour.awoken = true;
            Call(behaviour, "Awake");
        }

        static void Enable(MonoBehaviour behaviour)
        {
            behaviour.onEnableCalled = true;
            Call(behaviour, "OnEnable");
        }

        static void Disable(MonoBehaviour behaviour)
        {
            behaviour.onEnableCalled = false;
            Call(behaviour, "OnDisable");
        }

        internal static void ActivationChanged(GameObject go, bool wasActive)
        {
            var active = go.activeInHierarchy;
            if (active && !wasActive)
            {
                Activate(go);
            }
            else if (!active && wasActive)
            {
                Deactivate(go);
            }
        }

        static void Activate(GameObject go)
        {
            foreach (var behaviour in go.components.OfType<MonoBehaviour>().ToArray())
            {
                if (!behaviour.awoken)
                {
                    Awake(behaviour);
                }
                if (behaviour.enabled && !behaviour.onEnableCalled && !behaviour.destroyed && go.activeInHierarchy)
                {
                    Enable(behaviour);
                }
            }
            foreach (var child in go.transform.children.ToArray().Where(c => c.gameObject.activeSelf))
            {
                Activate(child.gameObject);
            }
        }

        static void Deactivate(GameObject go)
        {
            foreach (var behaviour in go.components.OfType<MonoBehaviour>().ToArray())
            {
                coroutines.RemoveAll(c => c.owner == behaviour);
                if (behaviour.onEnableCalled)
                {
                    Disable(behaviour);
                }
            }
            foreach (var child in go.transform.children.ToArray().Where(c => c.gameObject.activeSelf))
            {
                Deactivate(child.gameObject);
            }
        }

        internal static void EnabledChanged(Behaviour component)
        {
            var behaviour = component as MonoBehaviour;
            if (behaviour == null || !behaviour.gameObject.activeInHierarchy)
            {
                return;
            }
            if (behaviour.enabled && !behaviour.onEnableCalled)
            {
                Enable(behaviour);
            }
            else if (!behaviour.enabled && behaviour.onEnableCalled)
            {
                Disable(behaviour);
            }
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (obj != null)
            {
                destroyQueue.Add(new KeyValuePair<float, Object>(Time.time + delay, obj));
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            var go = obj as GameObject;
            if (!(obj is GameObject) && !(obj is Component))
            {
                // Anything but a GameObject or a Component, such as a clip or a texture, is only
                // marked destroyed; nothing is freed, unlike Unity.
                obj.destroyed = true;
                return;
            }
            if (go == null)
            {
                DestroyComponent((Component)obj);
                go = ((Component)obj).gameObject;
                go.components.Remove((Component)obj);
                return;
            }
            foreach (var child in go.transform.children.ToArray())
            {
                DestroyNow(child.gameObject);
            }
            foreach (var component in go.components.ToArray())
            {
                DestroyComponent(component);
            }
            if (go.transform.parent != null)
            {
                go.transform.parent.children.Remove(go.transform);
            }
            objects.Remove(go);
            keptOnLoad.Remove(go);
            go.destroyed = true;
        }

        static void DestroyComponent(Component component)
        {
            var behaviour = component as MonoBehaviour;
            if (behaviour != null)
            {
                coroutines.RemoveAll(c => c.owner == behaviour);
                if (behaviour.onEnableCalled)
                {
                    Disable(behaviour);
                }
                if (behaviour.awoken)
                {
                    Call(behaviour, "OnDestroy");
                }
            }
            component.destroyed = true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            coroutines.Add(coroutine);
            Advance(coroutine);
            return coroutine;
        }

        static void Advance(Coroutine coroutine)
        {
            coroutine.lastFrame = Time.frameCount;
            bool more;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                coroutine.finished = true;
                coroutines.Remove(coroutine);
                return;
            }
            var current = coroutine.routine.Current;
            var nested = current as IEnumerator;
            if (nested != null)
            {
                current = StartCoroutine(coroutine.owner, nested);
            }
            coroutine.waitFor = current;
            var wait = current as WaitForSeconds;
            if (wait != null)
            {
                coroutine.resumeTime = Time.time + wait.seconds;
            }
        }

        static bool Ready(Coroutine coroutine, bool endOfFrame)
        {
            var waitFor = coroutine.waitFor;
            if (waitFor is WaitForEndOfFrame)
            {
                return endOfFrame;
            }
            if (endOfFrame || coroutine.lastFrame == Time.frameCount)
            {
                return false;
            }
            if (waitFor is WaitForSeconds)
            {
                return Time.time >= coroutine.resumeTime;
            }
            var other = waitFor as Coroutine;
            // A yielded AsyncOperation, such as a scene load's, resumes the coroutine in the next
            // frame whether or not it is done, unlike Unity, which waits until it is done.
            return other == null || other.finished;
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (var coroutine in coroutines.ToArray())
            {
                if (!coroutine.finished && coroutines.Contains(coroutine) && Ready(coroutine, endOfFrame))
                {
                    Advance(coroutine);
                }
            }
        }
    }
}
