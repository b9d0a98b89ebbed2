/*
 * Component with empty Start, Update and Main methods; it does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class screenLose : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
