/*
 * Any collider entering this object's trigger loads the scene Level2.
 */
using System;
using UnityEngine;

[Serializable]
public class loadLevel2 : MonoBehaviour
{
	public virtual void OnTriggerEnter()
	{
		UnityEngine.Application.LoadLevel("Level2");
	}

	public virtual void Main()
	{
	}
}
