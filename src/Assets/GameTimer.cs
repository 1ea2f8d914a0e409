/*
 * Counts gameTime down each frame and shows it, rounded up, in timerText. At zero it stops and
 * asks the ScoreManager to show the final score.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameTimer : MonoBehaviour
{
    public float gameTime = 60f;
    public Text timerText;

    private bool gameEnded = false;

    void Update()
    {
        if (gameEnded)
            return;

        gameTime -= Time.deltaTime;

        // Rounding up shows 0.3 seconds left as 1.
        timerText.text = "Time: " + Mathf.Ceil(gameTime);

        if (gameTime <= 0)
        {
            EndGame();
        }
    }

    void EndGame()
    {
        // This flag stops Update from counting down again.
        gameEnded = true;
        gameTime = 0;
        timerText.text = "Time: 0";

        if (ScoreManager.instance != null)
        {
            ScoreManager.instance.ShowFinalScore();
        }
    }
}
