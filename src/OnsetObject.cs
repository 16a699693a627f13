using UnityEngine;
using UnityEngine.UI;

// An onset tile (onset_1..12, tagged "onset") or the top bar's copy (onset_top).
public class OnsetObject : TileObject
{
    public Text onsetText;

    void Start()
    {
        rainbow = gameGen.rainbowOnset;
        green = gameGen.greenOnset;
        red = gameGen.redOnset;
    }

    // Only a tile of the board ages, and not while it is picked or held.
    protected override bool CanExpire()
    {
        return gameObject.tag == "onset" && gameGen.onsetPickedObj != gameObject && gameGen.onsetHeldObj != gameObject;
    }

    protected override void Expire()
    {
        gameGen.onsetExpiredObj = gameObject;
        gameGen.ReplaceOnsetExpired();
    }
}
