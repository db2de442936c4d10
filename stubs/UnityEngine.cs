// A plain stand-in for Unity, which no registry serves: only what src/ and example/ call.
namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 down => new(0, -1);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public record struct LayerMask(int value)
{
    public static implicit operator int(LayerMask mask) => mask.value;
}

public enum KeyCode { A = 'a', D = 'd' }

public enum ForceMode2D { Impulse }

public static class Mathf
{
    public static float Abs(float f) => Math.Abs(f);
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.1 seconds in this stub, unlike Unity, which reports the measured frame time.
    /// </summary>
    public static float deltaTime => 0.1f;
}

public static class Input
{
    public static char key;
    /// <summary>
    /// The axis name is ignored here: the current key alone gives -1, 1 or 0, unlike Unity's named,
    /// smoothed axes.
    /// </summary>
    public static float GetAxis(string axisName) => key == 'a' ? -1 : key == 'd' ? 1 : 0;
    public static float GetAxisRaw(string axisName) => GetAxis(axisName);
    public static bool GetKey(KeyCode code) => key == (char)code;
    public static bool GetButtonDown(string buttonName) => key == ' ';
}

public class GameObject
{
    public string tag;
    public int layer;
    public Transform transform = new();
    public List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component { }

public class Transform
{
    public Vector3 position, localScale = new(1, 1, 1);
    public void Translate(Vector3 move) => position = new(position.x + move.x, position.y + move.y, position.z + move.z);
}

public class Animator : Component
{
    readonly Dictionary<string, float> floats = new();
    public void SetFloat(string name, float value) => floats[name] = value;
    public float GetFloat(string name) => floats.GetValueOrDefault(name);
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public float gravityScale = 1;
    /// <summary>
    /// The mode is ignored and force is added unscaled, where Unity divides an impulse by mass.
    /// </summary>
    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x, velocity.y + force.y);
}

public class Collider2D : Component
{
    public Collider2D() => Physics2D.colliders.Add(this);

    public bool OverlapPoint(Vector2 point) => Math.Abs(point.x - transform.position.x) <= transform.localScale.x / 2
        && Math.Abs(point.y - transform.position.y) <= transform.localScale.y / 2;
}

public struct RaycastHit2D
{
    public Collider2D collider;
}

public static class Physics2D
{
    public static List<Collider2D> colliders = new();

    public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) => new()
    {
        collider = Enumerable.Range(0, 101).SelectMany(i => colliders.Where(c => (layerMask >> c.gameObject.layer & 1) == 1
            && c.OverlapPoint(new(origin.x + direction.x * distance * i / 100, origin.y + direction.y * distance * i / 100)))).FirstOrDefault()
    };
}
