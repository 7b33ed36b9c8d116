/*
 * Spins the object 15 degrees about its local x axis every frame.
 */
using UnityEngine;

public class WheelRotation : MonoBehaviour
{
	void Start ()
	{
	}
	
	void Update ()
	{
		transform.Rotate (15, 0, 0);
	}
}
