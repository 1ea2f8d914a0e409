/*
 * Keeps a click count that AddCount raises and Update writes into scoreCountText every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreCount : MonoBehaviour
{

    public Text scoreCountText;
    private int count;

    private void Start()
    {
        
    }

    private void Update()
    {
        scoreCountText.text = count.ToString();
    }

    public void AddCount()
    {
        count++;
    }
    
}
