/*
 * Empty component: its Start and Update bodies do nothing.
 */
using UnityEngine;

public class AnimHead : MonoBehaviour
{
	void Start ()
	{
	}
	
	void Update ()
	{
	
	}
}
