using UnityEngine;
[System.Serializable]
public class followLevelCamera : MonoBehaviour
{
    public Transform target;
    public float smoothTime;
    private Transform thisTransform;
    /// <summary>
    /// Carries SmoothDamp speed between frames: x for the x axis, y for the z axis.
    /// </summary>
    private Vector2 velocity;

    public followLevelCamera()
    {
        smoothTime = 0.3f;
    }
    public virtual void Start()
    {
        thisTransform = transform;
    }
    public virtual void Update()
    {
        // Height is never changed; only x and z follow the target.
        float newX = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
        Vector3 position = thisTransform.position;
        position.x = newX;
        thisTransform.position = position;
        float newZ = Mathf.SmoothDamp(thisTransform.position.z, target.position.z, ref velocity.y, smoothTime);
        position = thisTransform.position;
        position.z = newZ;
        thisTransform.position = position;
    }
}
