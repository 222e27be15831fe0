// Stand-in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine;

public class Object {
    public string name;
    internal static List<(GameObject gameObject, float due)> doomed = new List<(GameObject, float)>();

    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
        GameObject source = (GameObject)original, copy = new GameObject(source.name + "(Clone)", false);
        copy.tag = source.tag;
        copy.transform.localScale = source.transform.localScale;
        copy.transform.position = position;
        foreach (Component c in source.components) {
            if (!(c is Transform)) {
                copy.Add((Component)c.MemberwiseClone());
            }
        }
        GameObject.all.Add(copy);
        copy.Wake();
        return copy;
    }

    /// <summary>
    /// Takes only GameObjects; Unity also destroys components and assets.
    /// </summary>
    public static void Destroy(Object obj, float t = 0f) {
        doomed.Add(((GameObject)obj, Time.time + t));
    }
}
