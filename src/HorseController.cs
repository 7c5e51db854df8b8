/*
 * Each frame, reads speed and the reverse flag from the RCCCarControllerV2 on this object, then
 * picks a horse animation, toggles the idle and run objects, and sets the run sound's pitch.
 */
using UnityEngine;


public class HorseController : MonoBehaviour
{
	public GameObject horse;

	private float speed;
	bool animationplay;
	public GameObject run;

	public GameObject idle;
	
	// Use this for initialization
	void Start ()
	{
		animationplay = false;
	}
	// Update is called once per frame
	void Update()
	{
		speed = gameObject.GetComponent<RCCCarControllerV2>().speed;
		if(gameObject.GetComponent<RCCCarControllerV2>().reversegearlagaya)
		{
			horse.GetComponent<Animation>().Play("WalkBack");
			run.SetActive(true);
			run.GetComponent<AudioSource>().pitch = .6f;
		}
		else
		{
			// The bounds are strict, so a speed of exactly 0, 1, 20 or 50 matches no band and the
			// last animation and pitch stay.
			if (speed > 0 && speed < 1)
			{
				horse.GetComponent<Animation>().Play("Idle3");
				idle.SetActive(true);
				run.SetActive(false);
			}
			if (speed > 1 && speed < 20)
			{
				
				run.SetActive(true);
				horse.GetComponent<Animation>().Play("Walk");
				
				idle.SetActive(false);
				
				  run.GetComponent<AudioSource>().pitch = .7f;
				
				
			}
			if (speed > 20 && speed < 50)
			{
				horse.GetComponent<Animation>().Play("Run"); 
				idle.SetActive(false);
				run.GetComponent<AudioSource>().pitch = 1f;
			}
			// Only the animation and pitch change here; idle and run keep their earlier states.
			if (speed > 50)
			{
				horse.GetComponent<Animation>().Play("RunFast");
				
				run.GetComponent<AudioSource>().pitch = 1.3f;
			}
		}
	}
}
