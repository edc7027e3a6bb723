/*
 * On Space, a coroutine orbits this camera about the target's vertical axis by angle degrees over
 * rotationTime seconds, keeping the camera aimed at the target; rotationInProgress blocks restarts
 * until it ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NewRotateCamera : MonoBehaviour {
    private bool rotationInProgress;
    public Transform targetTransform;
    public float angle = 60.0f;
    public float rotationTime = 3.0f;
    public void Update() {
        if (Input.GetKeyDown(KeyCode.Space) && !rotationInProgress) StartCoroutine(RotateCameraAround());
    }
    public IEnumerator RotateCameraAround() {
        rotationInProgress = true;
        float targetTime = Time.time + rotationTime;
        // Degrees per second; for example, 60 degrees over 3 seconds gives 20 per second.
        float rotationSpeed = Mathf.Abs(angle) / rotationTime;
        Vector3 cameraTargetVector = transform.position - targetTransform.position;
        // Rotating forward by LookRotation of the offset rebuilds that offset, so the distance
        // stays fixed.
        Vector3 displaceVector = Vector3.forward * cameraTargetVector.magnitude;
        Quaternion currentRotation = Quaternion.LookRotation(cameraTargetVector);
        Quaternion targetRotation = Quaternion.Euler(0, angle, 0) * currentRotation;
        do {
            // RotateTowards never passes targetRotation, so extra frames before targetTime do not
            // overshoot.
            currentRotation = Quaternion.RotateTowards(currentRotation, targetRotation, rotationSpeed * Time.deltaTime);
            transform.position = currentRotation * displaceVector + targetTransform.position;
            transform.rotation = Quaternion.LookRotation(targetTransform.position - transform.position);
            yield return null;
        } while(Time.time < targetTime);
        rotationInProgress = false;
    }
}
