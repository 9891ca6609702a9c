using UnityEngine;

public class RotateMoveScript : MonoBehaviour {

	public float XSpeed;
	// Update is called once per frame
	void Update () {
		// XSpeed is degrees per frame about local Z, so spin rate follows frame rate.
		transform.Rotate (0, 0, XSpeed);
	}
}
