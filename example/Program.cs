// Plays the engine: a scene, Space presses, frames, then a collider per tag entering the exit.
using UnityEngine;

var camera = new NewRotateCamera { targetTransform = new Transform() };
camera.transform.position = new Vector3(0, 0, -10);
for (int frame = 0; frame < 240; frame++) {
    Input.keyDown = frame % 60 == 0 ? KeyCode.Space : null;
    MonoBehaviour.Frame(1 / 60f, camera.Update);
}
System.Console.WriteLine($"camera at {camera.transform.position:F2}");
foreach (var tag in args) {
    System.Console.WriteLine($"{tag} enters the exit");
    new LevelExitTrigger().OnTriggerEnter(new Collider { tag = tag });
}
