/*
 * Holds an organ kinematic until an object tagged inst hits it faster than maxForce. The organ is
 * then released to physics, and bloodDelta is passed to the GameManager's blood level change.
 */
using UnityEngine;

public class gOrgans : MonoBehaviour
{
    public float maxForce;
    Rigidbody rb;
    public int bloodDelta;
    // Use this for initialization
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionEnter(Collision coll)
    {
        // This reacts only once, since the organ is no longer kinematic after its first release.
        if(rb.isKinematic && coll.gameObject.tag == "inst")
        {
            float speed = coll.collider.attachedRigidbody.velocity.magnitude;
            if (speed > maxForce)
            {
                rb.isKinematic = false;
                GameObject.Find("GameManager").GetComponent<GameManager>().ChangeBloodLevelDelta(bloodDelta);
            }
        }
    }
}
