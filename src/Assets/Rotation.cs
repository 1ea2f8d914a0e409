/*
 * Spins the object about its z axis at a random rate in degrees per second. The rate is picked
 * once between the min and max and given a random sign.
 */
using UnityEngine;

public class Rotation : MonoBehaviour
{
    public float minRotationSpeed = 30f;
    public float maxRotationSpeed = 90f;
    private float rotationSpeed;

    void Start()
    {
        rotationSpeed = Random.Range(minRotationSpeed, maxRotationSpeed);
        if (Random.value > 0.5f)
        {
            rotationSpeed *= -1f;
        }
    }

    void Update()
    {
        transform.Rotate(Vector3.forward * rotationSpeed * Time.deltaTime);
    }
}
