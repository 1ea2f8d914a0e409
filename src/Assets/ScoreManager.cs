/*
 * Holds the single score object that other scripts reach through ScoreManager.instance. AddScore
 * updates the score label, and ShowFinalScore reveals the final panel with the total.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    public static ScoreManager instance;

    public int score = 0;
    public Text scoreText;
    public GameObject finalScorePanel;
    public Text finalScoreText;

    /// <summary>
    /// The first copy to wake claims instance, and any later copy destroys its own GameObject.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(gameObject);
        }
    }

    public void AddScore(int amount)
    {
        score += amount;
        UpdateScoreText();
    }

    private void UpdateScoreText()
    {
        if (scoreText != null)
        {
            scoreText.text = score.ToString();
        }
    }

    public void ShowFinalScore()
    {
        if (finalScorePanel != null && finalScoreText != null)
        {
            finalScorePanel.SetActive(true);
            finalScoreText.text = score.ToString();
        }
    }
}
