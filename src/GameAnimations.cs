using UnityEngine;

// Holds the used tiles that GameGen.RotateOnset / RotateRime hand over. They get their new sound at
// once, so no rotation raises arrivedHalfway here.
public class GameAnimations : MonoBehaviour
{
    public GameObject onsetObject;
    public GameObject rimeObject;
    public bool arrivedHalfway;

    public void finishRotate()
    {
        onsetObject = null;
        rimeObject = null;
    }
}
