using UnityEngine;

/// <summary>
/// Spins the object about the negative Z axis at 1000 degrees per second, independent of frame
/// rate.
/// </summary>
public class rotates : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate (-Vector3.forward, 1000*Time.deltaTime);
		
	}
}
