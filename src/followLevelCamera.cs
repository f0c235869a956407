/*
 * Each frame eases this object's x and z toward the target's with SmoothDamp, leaving y unchanged.
 */
using UnityEngine;
[System.Serializable]
public class followLevelCamera : MonoBehaviour
{
    public Transform target;
    public float smoothTime;
    private Transform thisTransform;
    /// <summary>
    /// velocity.x carries the x-axis speed and velocity.y the z-axis speed between frames.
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
        Vector3 position = thisTransform.position;
        position.x = Mathf.SmoothDamp(position.x, target.position.x, ref velocity.x, smoothTime);
        position.z = Mathf.SmoothDamp(position.z, target.position.z, ref velocity.y, smoothTime);
        thisTransform.position = position;
    }
}
