/*
 * Spawns a randomly chosen ball prefab every ballSpawn seconds, at a random x between minTras and
 * maxTras and at this object's height. Clicking this object adds one to the linked ScoreCount.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BallScript : MonoBehaviour
{
    public GameObject[] ballPrefab;
    public float minTras;
    public float maxTras;
    public float ballSpawn = 0.5f;
    public Rigidbody2D[] rigid;
    public ScoreCount scoreCountScript;

    private void Start()
    {
        StartCoroutine(BallSpawner());
    }

    private void Update()
    {

    }

    IEnumerator BallSpawner()
    {
        while (true)
        {

            yield return new WaitForSeconds(ballSpawn);

            float xPos = Random.Range(minTras, maxTras);
            Vector3 pos = new Vector3(xPos, transform.position.y);

            // The integer Random.Range excludes its upper bound, so the index stays between 0 and
            // ballPrefab.Length - 1.
            Instantiate(ballPrefab[Random.Range(0, ballPrefab.Length)],
                pos, Quaternion.identity);

        }
    }

    private void OnMouseDown()
    {
        Destroy(gameObject);
        scoreCountScript.AddCount();
    }
}
