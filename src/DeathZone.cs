/*
 * When a collider tagged Player enters this trigger, the scene named Main Menu is loaded; other
 * colliders are ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class DeathZone : MonoBehaviour
{
	public Transform[] waypoint; // declare un tableau de waypoints

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider victim)
    {
		// The tag comparison is exact and case-sensitive.
		if(victim.collider.tag == "Player")
		{
			var targetIndex = UnityEngine.Random.Range(0, waypoint.Length);
			UnityEngine.Application.LoadLevel("Main Menu");
			return;
		}
    }

    public virtual void Main()
    {
    }
}
