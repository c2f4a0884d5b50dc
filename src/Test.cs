/*
 * Moves the object 0.006 units down z each frame, so speed follows frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class Test : MonoBehaviour
{
	public void Start()
	{
	}

	public void Update ()
	{
	    var z = transform.position.z - 0.006f;
	    var v = transform.position;
	    v.z = z;
		transform.position = v;
	}
}
