using UnityEngine;

public class AnimationAutoDestroy : MonoBehaviour
{
    public float delay;
    // Start is called before the first frame update
    void Start()
    {
        // Only layer 0's current state sets the lifetime, read once at Start.
        Destroy(gameObject, GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).length + delay );
    }
}
