/*
 * Declares a path follower type that adds nothing to PathFollower.
 */
using UnityEngine;

public class Boing : PathFollower {}
