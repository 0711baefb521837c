/*
 * Zooms a camera by stepping its field of view while on is 1 (wider) or -1 (narrower), clamped to
 * the range mint to maxt, and then moves the camera along z to follow the angle. SetOn sets the
 * direction from outside, and any other value of on leaves the camera alone.
 */
using UnityEngine;

public class CameraFOV : MonoBehaviour
{
	public Camera cam;
	float posy;
	public float posymin;
	public float posymax;

	public float dt;
	public float mint;
	public float maxt;
	float fov;

	public int on;
    public float dd;

	public Transform gFOV;
	public float maxdfov;
	public float mindfov;

    public Transform head;
    void Awake()
    {
        dd = 9999f;
        gFOV = null;
    }

    public void SetOn(int x)
    {
        on = x;
    }
    void SetCamFovPos()
    {
        // Maps the angle linearly onto z: mint gives posymax and maxt gives posymin. For example,
        // mint 30, maxt 60, fov 45, posymin -10 and posymax -4 give -4 - 0.5*6 = -7. mint and maxt
        // must differ.
        cam.transform.position = new Vector3(cam.transform.position.x, cam.transform.position.y, posymax - (cam.fieldOfView - mint) / (maxt - mint) * (posymax - posymin));
    }

    void CamPlus()
    {
        cam.fieldOfView += dt;
        if (cam.fieldOfView > maxt)
            cam.fieldOfView = maxt;
        SetCamFovPos();
    }
    void CamMinus()
    {
        cam.fieldOfView -= dt;
        if (cam.fieldOfView < mint)
            cam.fieldOfView = mint;
        SetCamFovPos();
    }
	void Update ()
	{

        // Awake clears gFOV, so unless it is assigned later the step is reset to 0.75 degrees
        // every frame, with no scaling by frame time.
        if (gFOV == null)
            dt = 0.75f;



        if (on == 1)
            CamPlus();
        else if (on == -1)
            CamMinus();
	}
}
