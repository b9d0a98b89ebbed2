using System;
using UnityEngine;

[Serializable]
public class V_PositionCycler : MonoBehaviour
{
	public float upRange = 1;
	public float downRange = 1;
	public float waveOffset;
	internal float yStartPos;
	internal float upPos;
	internal float downPos;
	public float speed = 0.2f;

	public virtual void Start()
	{
		yStartPos = transform.position.y; // On indique la position vertical de départ
	}
	
	public virtual void FixedUpdate()
	{
		// Limits come from the y read in Start, so the defaults of 1 swing from y-1 to y+1.
		upPos = yStartPos + upRange; // position la plus en haut
		downPos = yStartPos - downRange; // position la plus en bas
		// Amp 1 puts the platform at upPos. A period is 1/speed seconds.
		float amp = (Mathf.Cos((Time.time + waveOffset) * speed * 2 * Mathf.PI) * 0.5f) + 0.5f; // amplitude entre 0 et 1 selon le temps
		float delta = (upPos * amp) + (downPos * (1.0f - amp)); // hauteur de deplacement
		Vector3 position = transform.position;
		position.y = delta;
		transform.position = position;
	}

    public virtual void Main()
    {
    }
}
