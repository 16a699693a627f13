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
            green.SetActive(true);
            green.transform.position = transform.position;
            tintTime = tintTime + Time.deltaTime;
            if (tintTime >= overlayTime)
            {
                green.SetActive(false);
                hasTint = false;
                tintTime = 0;
            }
        }

        if (hasError == true)
        {
            red.SetActive(true);
            red.transform.position = transform.position;
            errorTime = errorTime + Time.deltaTime;
            if (errorTime >= overlayTime)
            {
                red.SetActive(false);
                hasError = false;
                errorTime = 0;
            }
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
}
