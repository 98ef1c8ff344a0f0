using UnityEngine;

public class Objective : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Completed and Failed have empty bodies, so calling them has no effect.
    /// </summary>
    public void Completed() {}

    public void Failed() {}
}
