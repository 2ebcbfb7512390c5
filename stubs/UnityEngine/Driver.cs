// Stand-in for the Unity engine: the player loop that loads scenes, calls the scripts' Awake,
// Start and Update, resumes coroutines and clicks buttons, driven by the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Driver
    {
        private class Routine
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator body;
            public double resumeAt;
            public bool stopped;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<string> scenes = new List<string>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static double time;
        private static bool building;
        internal static string pendingLoad;

        // Builds the objects of the scene with the given name.
        public static Action<string> sceneBuilder;
        public static bool quit;

        public static IEnumerable<GameObject> allObjects
        {
            get { return objects; }
        }

        // A fresh world with the first scene loaded.
        public static void Begin(string scene)
        {
            foreach (GameObject gameObject in objects.ToList())
            {
                gameObject.Destroy();
            }
            routines.Clear();
            scenes.Clear();
            time = 0;
            Time.timeScale = 1f;
            AudioListener.volume = 1f;
            pendingLoad = null;
            quit = false;
            Load(scene);
        }

        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            foreach (MonoBehaviour script in ActiveScripts())
            {
                StartScript(script);
            }
            foreach (MonoBehaviour script in ActiveScripts())
            {
                Call(script, "Update");
            }
            foreach (Routine routine in routines.ToList())
            {
                if (routine.stopped || routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy)
                {
                    routines.Remove(routine);
                }
                else if (time + 1e-4 >= routine.resumeAt && !Step(routine))
                {
                    routines.Remove(routine);
                }
            }
            if (pendingLoad != null)
            {
                string scene = pendingLoad;
                pendingLoad = null;
                Load(scene);
            }
        }

        // What a tap does: only an interactable button on an active object answers.
        public static bool Click(GameObject gameObject)
        {
            Button button = gameObject.GetComponent<Button>();
            // A tap in Unity also needs an EventSystem and a raycast that reaches the button. Here
            // no other element can block the button.
            if (button == null || !gameObject.activeInHierarchy || !button.interactable)
            {
                return false;
            }
            try
            {
                button.onClick.Invoke();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
            return true;
        }

        private static void Load(string scene)
        {
            foreach (GameObject gameObject in objects.ToList())
            {
                if (!gameObject.destroyed && gameObject.transform.parent == null && !gameObject.keepOnLoad)
                {
                    gameObject.Destroy();
                }
            }
            if (!scenes.Contains(scene))
            {
                scenes.Add(scene);
            }
            Application.loadedLevelName = scene;
            building = true;
            sceneBuilder(scene);
            building = false;
            foreach (GameObject gameObject in objects.Where(o => o.transform.parent == null).ToList())
            {
                Wake(gameObject);
            }
            foreach (MonoBehaviour script in ActiveScripts())
            {
                StartScript(script);
            }
        }

        internal static void Wake(GameObject gameObject)
        {
            if (building)
            {
                return;
            }
            foreach (MonoBehaviour script in gameObject.GetComponentsInChildren<MonoBehaviour>())
            {
                if (!script.awoken && !script.destroyed)
                {
                    script.awoken = true;
                    Call(script, "Awake");
                }
            }
        }

        private static void StartScript(MonoBehaviour script)
        {
            if (!script.started && !script.destroyed)
            {
                script.started = true;
                Call(script, "Start");
            }
        }

        private static List<MonoBehaviour> ActiveScripts()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
        }

        // An exception in a script is logged and the frame goes on, as in the engine.
        private static void Call(MonoBehaviour script, string method)
        {
            if (script.destroyed)
            {
                return;
            }
            MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                // A Start declared as IEnumerator is invoked here and its result is dropped, so
                // its body never runs. Unity runs such a Start as a coroutine.
                info?.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, string name, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, name = name, body = body };
            routines.Add(routine);
            if (!Step(routine))
            {
                routines.Remove(routine);
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, string name)
        {
            foreach (Routine routine in routines.Where(r => r.owner == owner && r.name == name))
            {
                routine.stopped = true;
            }
        }

        // Runs a coroutine to its next yield; WaitForSeconds waits in scaled game time, anything
        // else (a finished WWW, null) resumes on the next frame.
        private static bool Step(Routine routine)
        {
            try
            {
                if (!routine.body.MoveNext() || routine.stopped)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                return false;
            }
            WaitForSeconds wait = routine.body.Current as WaitForSeconds;
            // Unity holds a coroutine that yields another coroutine until that one ends, and
            // resumes one that yields WaitForEndOfFrame in the same frame. Here both resume on the
            // next frame.
            routine.resumeAt = time + (wait != null ? wait.seconds : 0);
            return true;
        }
    }
}
