/*
 * Keeps a counter, time, driven by colliders that stay inside this trigger. A collider tagged org1
 * resets it to zero, and one tagged org2 adds 2 on each physics step it remains.
 */
using UnityEngine;

public class gMission : MonoBehaviour
{
    public int time;
    MissionController mc;
    bool mis41;
    bool mis42;
    // Use this for initialization
    void Awake()
    {
        mc = GameObject.Find("missionController").GetComponent<MissionController>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerStay(Collider coll)
    {
        if (coll.CompareTag("org1"))
        {
            time = 0;
        }
        else if (coll.CompareTag("org2"))
        {
            time += 2;
        }
    }
}
