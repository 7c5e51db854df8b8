// Stand-in for the vehicle controller the horse rides: its physics would set these, here the example does.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public float speed;
	public bool reversegearlagaya;
}
