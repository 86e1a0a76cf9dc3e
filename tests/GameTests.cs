/*
 * Checks SaveLoadManager and the three contact scripts through the UnityEngine stubs, with Meet
 * building an obstacle whose child collider carries the given tag and sending that collider to a
 * fresh T. The first test reads defaults, so it holds only while the static PlayerPrefs store has
 * no values for these keys in the test process.
 */
using UnityEngine;
using Xunit;
using static SaveLoadManager;

public class GameTests
{
    // A new T meets a collider on a new obstacle's child
    static Transform Meet<T>(string tag, bool isMovingObject) where T : MonoBehaviour, new()
    {
        Obstacle obstacle = new GameObject().AddComponent<Obstacle>();
        obstacle.isMovingObject = isMovingObject;
        obstacle.motion.y = -1;
        Collider2D collider = new GameObject { tag = tag }.AddComponent<Collider2D>();
        collider.transform.parent = obstacle.transform;
        // T sits alone on its GameObject, so only T receives the message.
        new GameObject().AddComponent<T>().gameObject.SendMessage("OnTriggerEnter2D", collider);
        return obstacle.transform;
    }

    [Fact]
    public void SaveLoadManagerKeepsProgressAndSettings()
    {
        Assert.Equal((1, false, false, -1, ""), (getLevel(), hasNoAds(), isAdmin(), getLevelCycle(), getLastRate()));
        Assert.StartsWith("413-01,", getLevelOrder());
        increaseLevel();
        // The values 2 and 54 leave both flags off, while 1 and 55 turn them on.
        setNoAds(2);
        setAdminRights(54);
        Assert.Equal((2, false, false), (getLevel(), hasNoAds(), isAdmin()));
        setNoAds(1);
        setAdminRights(55);
        Assert.True(hasNoAds() && isAdmin());
    }

    [Fact]
    public void LineSpawnerBuildsTheCreatorsLine()
    {
        LevelGenerator levelGenerator = new GameObject().AddComponent<LevelGenerator>();
        levelGenerator.obstaclePrefab = new GameObject().AddComponent<Obstacle>();
        // The creator's j of 1 selects ".m.o": 'm' at index 1 and 'o' at index 3 give a moving
        // obstacle at (1, 1, 0) and a fixed one at (3, 1, 0), and "o" is never built.
        levelGenerator.lines = ["o", ".m.o"];
        GameObject spawner = new GameObject();
        spawner.AddComponent<LineSpawner>().levelGenerator = levelGenerator;
        GameObject creator = new GameObject { tag = "Creator" };
        creator.AddComponent<Obstacle>().j = 1;
        spawner.SendMessage("OnTriggerEnter2D", creator.AddComponent<Collider2D>());
        // Another tag builds nothing: this spawner has no generator
        Meet<LineSpawner>("Trig", false);
        Obstacle first = levelGenerator.transform.GetChild(0).GetComponent<Obstacle>();
        Obstacle second = levelGenerator.transform.GetChild(1).GetComponent<Obstacle>();
        Assert.Equal((true, 2, 1, 1, true, false), (creator.GetComponent<Collider2D>() == null, levelGenerator.transform.childCount, first.j, second.j, first.isMovingObject, second.isMovingObject));
        Assert.Equal((new Vector3(1, 1, 0), new Vector3(3, 1, 0)), (first.transform.position, second.transform.position));
    }

    [Fact]
    public void MotionTriggerMovesOnlyAMovingObstacleByItsTrig()
    {
        // Only a Trig contact on a moving obstacle adds its motion, so y goes from 0 to -1.
        Assert.Equal((-1f, 0f, 0f), (Meet<MotionTrigger>("Trig", true).position.y, Meet<MotionTrigger>("Trig", false).position.y, Meet<MotionTrigger>("ObsDestroyer", true).position.y));
    }

    [Fact]
    public void ObstacleDestroyerRemovesOnlyThePassedObstacle()
    {
        Assert.True(Meet<ObstacleDestroyer>("ObsDestroyer", false) == null);
        Assert.False(Meet<ObstacleDestroyer>("Trig", false) == null);
    }
}
