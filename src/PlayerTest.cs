/*
 * Cross-fades the attached Animation into "StandBy", looping at four times normal speed.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerTest : MonoBehaviour
{
    public void Start()
	{
        var strAni = "StandBy";
		animation.CrossFade(strAni);
		animation[strAni].wrapMode = WrapMode.Loop;
		animation[strAni].speed = 4;
	}

    public void Update()
    {
    }
}
