using UnityEngine;

public class LevelGenerator : MonoBehaviour
{
    public Obstacle obstaclePrefab;

    // A string a line: 'o' is an obstacle, 'm' a moving one, anything else an empty cell
    public string[] lines;

    public void CreateObstaclesOnALine(int j)
    {
        for (int i = 0; i < lines[j].Length; i++)
        {
            if ("om".IndexOf(lines[j][i]) < 0)
                continue;

            Obstacle obstacle = Instantiate(obstaclePrefab, transform);
            obstacle.transform.position = new Vector3(i, j, 0);
            obstacle.j = j;
            obstacle.isMovingObject = lines[j][i] == 'm';
        }
    }
}
