/*
 * Loads the scene named "Load" when a collider tagged "Player" enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class LevelExitTrigger : MonoBehaviour {
    public void OnTriggerEnter(Collider player) {
        if (player.tag == "Player") Application.LoadLevel("Load");
    }
}
