/*
 * Each Update moves toward path[next] by speed times deltaTime, advancing next on arrival until
 * the last point.
 */
using UnityEngine;

public class PathFollower : MonoBehaviour {
	public Vector3[] path;
	public float speed;
	int next;

	void Update () {
		transform.position = Vector3.MoveTowards(transform.position, path[next], speed * Time.deltaTime);
		if (transform.position == path[next] && next < path.Length - 1)
			next++;
	}
}
