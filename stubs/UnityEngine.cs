// Stands in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
namespace UnityEngine;

public class GameObject
{
    public Transform transform = new();
    public bool activeSelf = true;
    public T GetComponent<T>() where T : Component => Component.all.OfType<T>().FirstOrDefault(c => c.gameObject == this);
    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public static List<Component> all = new();
    public GameObject gameObject;
    public Component() => all.Add(this);
    public static void Destroy(GameObject target) => all.RemoveAll(c => c.gameObject == target);
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Rigidbody : Component
{
    /// <summary>
    /// This AddForce moves the position at once by force times 0.02, unlike Unity, which applies
    /// force through physics.
    /// </summary>
    public void AddForce(Vector3 force) => gameObject.transform.position += force * 0.02f;
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public void Rotate(Vector3 eulers) => eulerAngles += eulers;
}

public static class Input
{
    public static float GetAxis(string axisName) => float.Parse(Environment.GetCommandLineArgs()[axisName == "Horizontal" ? 1 : 2]);
}
