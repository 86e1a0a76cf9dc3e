using UnityEngine;

public class LineSpawner : MonoBehaviour
{
    public LevelGenerator levelGenerator;

    /// <summary>
    /// Only the creator's collider is destroyed, so it cannot trigger again. Destroy is deferred to
    /// frame end, so reading j afterwards still works.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        // if null, return
        if (other.gameObject == null)
            return;

        // If the trigger is anything apart from the creator, return
        if (!other.gameObject.CompareTag("Creator"))
            return;

        // destroy the creator's collider
        Destroy(other);

        // Create obstacles on the creator's line
        levelGenerator.CreateObstaclesOnALine(other.GetComponent<Obstacle>().j);
    }
}
