using UnityEngine;

public class Obstacle : MonoBehaviour
{
    // Its line in the level
    public int j;
    public bool isMovingObject;

    // How far a moving obstacle goes
    public Vector3 motion;

    public void TriggerMotion()
    {
        transform.position += motion;
    }
}
