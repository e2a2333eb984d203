// Stand-in for the Unity engine, which can't run here: only the members that src/ uses.
namespace UnityEngine
{
    public class MonoBehaviour { public Transform transform = new Transform(); }
    public class Transform { public Vector3 position; }
    public struct Vector3 { public float x, y, z; }
    public static class Time { public static float deltaTime; }
    public class TextMesh { public string text; }
}
