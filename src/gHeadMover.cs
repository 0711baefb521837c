/*
 * Sways an object's yaw back and forth. The value t drifts toward a random target tmax at a random
 * speed, and a new target and speed are drawn once t is within one degree of it. Eye mode narrows
 * the range, moves faster, and turns both this object and the one named eyeLeft, ten degrees
 * apart.
 */
using UnityEngine;

public class gHeadMover : MonoBehaviour
{
    Transform tr;
    float tmaxmax;
    public float tmax;
    public float t;
    float sp;
    float spmax;
    public bool isEye;

    Transform eyeLeft;
    // Use this for initialization
    void Awake()
    {
        tmaxmax = 30;
        spmax = 5;
        if (isEye)
        {
            tmaxmax = 10;
            spmax = 15;
        }
        tmax = Random.Range(-tmaxmax, tmaxmax);
        sp = Random.Range(1, spmax);
        tr = transform;

        eyeLeft = GameObject.Find("eyeLeft").transform;
    }
    void Update()
    {
        if (t < tmax - 1)
            t += Time.deltaTime * sp;
        else if (t > tmax + 1)
            t -= Time.deltaTime * sp;
        else
        {
            tmax = Random.Range(-tmaxmax, tmaxmax);
            sp = Random.Range(1, spmax);
        }
        if (!isEye)
        {
            // The head keeps a fixed world pitch of 327 and faces t plus 180.
            tr.rotation = Quaternion.Euler(327f, t + 180, 0f);
        }
        else
        {
            tr.localRotation = Quaternion.Euler(tr.localRotation.eulerAngles.x, t+185, tr.localRotation.eulerAngles.z);
            eyeLeft.localRotation = Quaternion.Euler(eyeLeft.localRotation.eulerAngles.x, t + 175, eyeLeft.localRotation.eulerAngles.z);
        }
    }
}
