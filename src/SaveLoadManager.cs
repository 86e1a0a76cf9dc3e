using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Static wrappers over PlayerPrefs keys, where each getter falls back to its own default whenever
/// that key has never been written.
/// </summary>
public class SaveLoadManager : MonoBehaviour
{
    public static int getLevel()
    {
        // Reads 1 until increaseLevel first stores a value under "lvl".
        return PlayerPrefs.GetInt("lvl", 1);
    }

    public static void increaseLevel()
    {
        // Reads before writing, so on a fresh install the stored level goes from the default 1 to
        // 2.
        PlayerPrefs.SetInt("lvl", getLevel() + 1);
    }

    public static bool hasNoAds()
    {
        // Only a stored 1 counts as true, so 0, 2 or any other value reads as false.
        return PlayerPrefs.GetInt("noAds", 0) == 1;
    }

    public static void setNoAds(int i)
    {
        PlayerPrefs.SetInt("noAds", i);
    }

    public static void setCustomLevel(int i)
    {
        PlayerPrefs.SetInt("customLevel", i);
    }

    public static int getCustomLevel()
    {
        return PlayerPrefs.GetInt("customLevel", 1);
    }

    public static void setAdminRights(int i)
    {
        PlayerPrefs.SetInt("admRights", i);
    }

    public static int getAdminRights()
    {
        // The default 12 differs from 55, so isAdmin stays false until setAdminRights stores
        // exactly 55.
        return PlayerPrefs.GetInt("admRights", 12);
    }

    public static bool isAdmin()
    {
        return getAdminRights() == 55;
    }

    public static void setLevelCycle(int i)
    {
        PlayerPrefs.SetInt("levelCycle", i);
    }

    public static int getLevelCycle()
    {
        // Yields -1 when no cycle has been stored yet.
        return PlayerPrefs.GetInt("levelCycle", -1);
    }

    public static void setLevelOrder(string order)
    {
        PlayerPrefs.SetString("order", order);
    }

    public static string getLevelOrder()
    {
        // The comma-separated default applies only while no "order" string is saved, and
        // setLevelOrder replaces it as a whole.
        return PlayerPrefs.GetString("order", "413-01,414-01,415-01,400-01,416-01,417-01,401-01,022-01,405-01,005-01,407-01,010-01,024-01,020-01,409-01,403-01,035-01,402-01,049-01,406-01,411-01,016-01,707-01,042-01,041-01,700-01,404-01,412-01,410-01,408-01,705-01,601-01,702-01,704-01,602-01,701-01,603-01,727-01,706-01,001-01,019-01,037-01,047-01,015-01,018-01,021-01,025-01,031-01,033-01,038-01,046-01,048-01,017-01,028-01,036-01,040-01,045-01,002-01,008-01,032-01,034-01,039-01,044-01,007-01,013-01,043-01,009-01,014-01,023-01,027-01,029-01,003-01,012-01,030-01,006-01,011-01");
    }

    public static void setRateStatus(int i)
    {
        PlayerPrefs.SetInt("rate", i);
    }
    public static int getRateStatus()
    {
        // Defaults to 1 when no rate status exists.
        return PlayerPrefs.GetInt("rate", 1);
    }

    public static void setLastRate(string time)
    {
        PlayerPrefs.SetString("lastRate", time);
    }

    public static string getLastRate()
    {
        return PlayerPrefs.GetString("lastRate", string.Empty);
    }
}
