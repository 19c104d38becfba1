using UnityEngine;

/// <summary>
/// Moves a spawned shape sideways at a speed shared by all shapes, and removes it later.
/// </summary>
public class ShapeObj : MonoBehaviour
{
    /// <summary>
    /// The meanings of these two ints are set by the scripts that read them.
    /// </summary>
    public int objshape;
    public int ObjShapeColor;
    /// <summary>
    /// Because this is static, one value drives every shape at once. It starts at 0, so shapes do
    /// not move until another script sets it.
    /// </summary>
    public static float ShapeSpeed=0;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Translate uses local space by default. Multiplying by deltaTime makes ShapeSpeed a rate
        // in units per second, so the speed does not depend on frame rate.
        transform.Translate(ShapeSpeed * Time.deltaTime, 0, 0);
        // The object is removed 15 seconds after its first Update, since the first scheduled
        // destroy runs before any scheduled later.
        Destroy(gameObject, 15f);
    }
}
