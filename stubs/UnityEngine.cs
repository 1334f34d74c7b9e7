// Stand-in for the Unity engine: called members only.
using System.Collections;

namespace UnityEngine;

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component { public Transform FindChild(string name) => GameObject.all.Find(o => o.parent == this && o.name == name)?.transform; }

public class GameObject {
    // The loaded scene's objects, in the order made.
    public static List<GameObject> all = new();
    public string name;
    public Transform parent, transform;
    public bool activeSelf = true;
    List<Component> components = new();

    public GameObject(string name, GameObject parent = null) {
        this.name = name;
        this.parent = parent?.transform;
        transform = AddComponent<Transform>();
        all.Add(this);
    }
    public T AddComponent<T>() where T : Component, new() {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T[] GetComponents<T>() => components.OfType<T>().ToArray();
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// Finds inactive objects too, unlike Unity, whose GameObject.Find returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => all.Find(o => o.name == name);
}

// A coroutine runs through at once, so WaitForSeconds waits in its constructor.
public class MonoBehaviour : Component { public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } } }
public class WaitForSeconds { public WaitForSeconds(float seconds) => Thread.Sleep((int)(seconds * 1000)); }

public class Camera : Component { public static Camera main; }
public class AudioClip { public string name; public float length; }
public class AudioSource : Component {
    public AudioClip clip;
    /// <summary>
    /// Ignores the delay and prints the clip's name instead of playing sound, unlike Unity.
    /// </summary>
    public void PlayDelayed(float delay) => Console.WriteLine("plays " + clip.name);
}
