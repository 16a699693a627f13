using UnityEngine;
using UnityEngine.UI;

// A rime tile (rime_1..12, tagged "rime") or the top bar's copy (rime_top).
public class RimeObject : TileObject
{
    public Text rimeText;

    void Start()
    {
        rainbow = gameGen.rainbowRime;
        green = gameGen.greenRime;
        red = gameGen.redRime;
    }

    // Only a tile of the board ages, and not while it is picked or held.
    protected override bool CanExpire()
    {
        return gameObject.tag == "rime" && gameGen.rimePickedObj != gameObject && gameGen.rimeHeldObj != gameObject;
    }

    protected override void Expire()
    {
        gameGen.rimeExpiredObj = gameObject;
        gameGen.ReplaceRimeExpired();
    }
}
