using UnityEngine;

// What an onset tile and a rime tile share: the tile's age, and the overlays that stand over it.
public class TileObject : MonoBehaviour
{
    public GameGen gameGen;

    public bool isHint;
    public bool hasTint;
    public bool hasError;
    public float expiration;

    // seconds a tile lives before it gets a new sound, and that an overlay stays on it
    public float lifetime = 20f;
    public float overlayTime = 0.5f;

    protected GameObject rainbow;
    protected GameObject green;
    protected GameObject red;

    float tintTime;
    float errorTime;

    protected virtual bool CanExpire()
    {
        return false;
    }

    protected virtual void Expire()
    {
    }

    void Update()
    {
        if (isHint == true)
        {
            rainbow.transform.position = transform.position;
        }

        if (hasTint == true)
        {
            hasTint = StandOver(green, ref tintTime);
        }

        if (hasError == true)
        {
            hasError = StandOver(red, ref errorTime);
        }

        if (CanExpire() == true)
        {
            expiration = expiration + Time.deltaTime;
            if (expiration >= lifetime)
            {
                Expire();
                expiration = 0;
            }
        }
    }

    // Keeps the overlay over this tile for overlayTime, then hides it: false once it is hidden.
    bool StandOver(GameObject overlay, ref float shownTime)
    {
        overlay.SetActive(true);
        overlay.transform.position = transform.position;
        shownTime = shownTime + Time.deltaTime;
        if (shownTime < overlayTime)
        {
            return true;
        }
        overlay.SetActive(false);
        shownTime = 0;
        return false;
    }
}
