/*
 * Removes this object when its 2D collider hits a collider tagged Destroyer.
 */
using UnityEngine;

public class Destroyer : MonoBehaviour
{
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.CompareTag("Destroyer"))
        {
            Destroy(gameObject);
        }
    }
}
