using UnityEngine;

public class MotionTrigger : MonoBehaviour
{
    /// <summary>
    /// Precondition: a Trig collider sits on a child of an obstacle. A parentless Trig, or a parent
    /// without Obstacle, would throw here.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        // if null, return
        if (other.gameObject == null)
            return;

        // If it's not the motion trigger, return. && if it's not the moving object, return
        if (!other.gameObject.CompareTag("Trig") || !other.transform.parent.GetComponent<Obstacle>().isMovingObject)
            return;

        // Trigger obstacle motion
        other.transform.parent.gameObject.GetComponent<Obstacle>().TriggerMotion();
    }
}
