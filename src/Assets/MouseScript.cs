using Unity.Mathematics;
using UnityEngine;

public class MouseScript : MonoBehaviour
{
    public GameObject ballExplosionPrefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        Destroy(gameObject);
        // The explosion clears itself after 0.8 seconds; the deferred Destroy above leaves
        // transform readable.
        Destroy(Instantiate(ballExplosionPrefab, transform.position, quaternion.identity),0.8f);
    }
}
