/*
 * Removes the parent object of any collider tagged ObsDestroyer that enters this trigger.
 */
using UnityEngine;

public class ObstacleDestroyer : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // if null, return
        if (collision.gameObject == null)
            return;

        if (collision.gameObject.CompareTag("ObsDestroyer"))
        {
            // Destroying the parent also removes the tagged child collider with it.
            Destroy(collision.transform.parent.gameObject);
        }
    }
}
