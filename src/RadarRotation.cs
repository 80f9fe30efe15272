using UnityEngine;

public class RadarRotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void LateUpdate () {
        // Negative z spins clockwise at 20 degrees per second, independent of frame rate.
        gameObject.transform.Rotate (0, 0, -20 * Time.deltaTime);
	}
}
