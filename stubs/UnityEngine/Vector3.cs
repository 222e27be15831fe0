// Stand-in for the Unity engine.
namespace UnityEngine;

public struct Vector2 {
    public float x, y;

    public Vector2(float x, float y) {
        this.x = x;
        this.y = y;
    }
}

public struct Vector3 {
    public float x, y, z;
    public static Vector3 zero;

    public Vector3(float x, float y, float z) {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 operator +(Vector3 a, Vector3 b) {
        return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static Vector3 operator -(Vector3 a, Vector3 b) {
        return a + b * -1f;
    }

    public static Vector3 operator *(Vector3 a, float d) {
        return new Vector3(a.x * d, a.y * d, a.z * d);
    }

    /// <summary>
    /// Drops trailing zeros, so 3.50 prints 3.5; Unity pads decimals.
    /// </summary>
    public override string ToString() {
        return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }
}

public struct Quaternion {
    public static Quaternion identity;
}
