using UnityEngine;

public static class MyUtil
{
    // The scene's object of that name, active or not.
    public static GameObject FindIncludingInactive(string name)
    {
        foreach (GameObject g in Resources.FindObjectsOfTypeAll<GameObject>())
        {
            if (g.name == name)
            {
                return g;
            }
        }
        return null;
    }
}
