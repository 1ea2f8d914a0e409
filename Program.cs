/*
 * Builds the gameplay scene in code and plays a simulated minute of it. Scenes registers a builder
 * under "Gameplay Screen". The builder wires inactive ball and explosion templates, a
 * Destroyer-tagged collider, the score and timer object, and the ball spawner. Main registers the
 * builder, calls MainMenu.PlayGame, runs the frames with periodic clicks and prints the final
 * score text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Plays Unity's part: the scenes and the frames
public class Program
{
    public static void Scenes()
    {
        SceneManager.scenes["Gameplay Screen"] = () =>
        {
            var explosion = new GameObject();
            var ball = new GameObject(new Rotation(), new MouseScript { ballExplosionPrefab = explosion }, new ClickHandler(), new Destroyer());
            // Inactive objects serve as templates: Frame skips their Update and FindObjectsOfType
            // ignores them, while Instantiate makes active clones.
            explosion.SetActive(false);
            ball.SetActive(false);
            new GameObject(new Collider2D()) { tag = "Destroyer" };
            var panel = new GameObject();
            panel.SetActive(false);
            var scoreCount = new ScoreCount { scoreCountText = new Text() };
            new GameObject(scoreCount, new GameTimer { timerText = new Text() },
                new ScoreManager { finalScorePanel = panel, finalScoreText = new Text() });
            new GameObject(new BallScript { ballPrefab = new[] { ball }, minTras = -2f, maxTras = 2f, scoreCountScript = scoreCount });
        };
    }

    public static void Main()
    {
        Scenes();
        new MainMenu().PlayGame();
        // 240 frames of 0.25 s bring Time.time to 60, and a click every fourth frame gives one
        // click per second.
        for (int frame = 1; frame <= 240; frame++)
        {
            Object.Frame(0.25f);
            if (frame % 4 == 0)
            {
                Object.FindObjectsOfType<MouseScript>()[0].gameObject.SendMessage("OnMouseDown");
            }
        }
        System.Console.WriteLine("Final score: " + ScoreManager.instance.finalScoreText.text);
    }
}
