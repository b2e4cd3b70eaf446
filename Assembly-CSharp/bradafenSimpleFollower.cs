/*
 * Keeps this object with a target, either by making it the target's child once in Awake or by
 * copying the target's world position every frame.
 */
using UnityEngine;

public class bradafenSimpleFollower : MonoBehaviour
{
    public bool becomesChild;
    public Transform objectToFollow;
    void Awake()
    {
        if (becomesChild)
        {
            transform.parent = objectToFollow;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (!becomesChild)
        {
            transform.position = objectToFollow.position;
        }
    }
}
