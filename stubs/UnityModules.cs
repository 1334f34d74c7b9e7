// Stand-in for the Unity engine's UI, scenes and image effect.
using System.Reflection;

namespace UnityEngine.UI { public class Text : Component { public string text; } }

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        public static Dictionary<string, Action> scenes = new();
        // Builds the scene anew, then calls each MonoBehaviour's Start, as the engine does.
        public static void LoadScene(string name) {
            GameObject.all.Clear();
            scenes[name]();
            foreach (var behaviour in GameObject.all.SelectMany(o => o.GetComponents<MonoBehaviour>()))
                behaviour.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(behaviour, null);
        }
    }
}

namespace UnityStandardAssets.ImageEffects { public class VignetteAndChromaticAberration : UnityEngine.MonoBehaviour { public float blur; } }
