/*
 * Runs the game scripts without Unity: Meet fakes a contact by sending OnTriggerEnter2D to every
 * player component, first from one Creator per argument, then from each built obstacle's Trig
 * child, then from the first obstacle's ObsDestroyer child, before printing the obstacles and the
 * saved level.
 */
#:project ../src/Game.csproj
// The start, doing Unity's part: the scene, an argument a line, and the player's contacts.
using UnityEngine;
using static SaveLoadManager;

LevelGenerator levelGenerator = new GameObject().AddComponent<LevelGenerator>();
levelGenerator.lines = args;
levelGenerator.obstaclePrefab = new GameObject().AddComponent<Obstacle>();
levelGenerator.obstaclePrefab.motion.y = -1;
foreach (string tag in new[] { "Trig", "ObsDestroyer" })
    new GameObject { tag = tag }.AddComponent<Collider2D>().transform.parent = levelGenerator.obstaclePrefab.transform;
GameObject player = new GameObject();
player.AddComponent<LineSpawner>().levelGenerator = levelGenerator;
player.AddComponent<MotionTrigger>();
player.AddComponent<ObstacleDestroyer>();
for (int j = 0; j < args.Length; j++)
{
    GameObject creator = new GameObject { tag = "Creator" };
    creator.AddComponent<Obstacle>().j = j;
    Meet(creator.AddComponent<Collider2D>().transform);
}
Transform level = levelGenerator.transform;
// Kept in an array so that obstacles a contact removes from the level still print.
Obstacle[] obstacles = new Obstacle[level.childCount];
for (int i = 0; i < obstacles.Length; i++)
{
    obstacles[i] = level.GetChild(i).GetComponent<Obstacle>();
    Meet(level.GetChild(i).GetChild(0));
}
if (obstacles.Length > 0)
    Meet(level.GetChild(0).GetChild(1));
foreach (Obstacle obstacle in obstacles)
    Console.WriteLine($"line {obstacle.j}, x {obstacle.transform.position.x}, y {obstacle.transform.position.y}, moving {obstacle.isMovingObject}, destroyed {obstacle == null}");
Console.WriteLine($"level {getLevel()}");
increaseLevel();
Console.WriteLine($"level {getLevel()}");

void Meet(Transform other)
{
    player.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
}
