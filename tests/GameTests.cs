/*
 * Checks the gameplay scene through the stub frame loop in 0.25 s steps, four frames per simulated
 * second. FirstBall builds the scene, calls MainMenu.PlayGame, advances half a second and returns
 * the first active ball. The tests then send messages by name and inspect the static scene list.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.Object;

public class GameTests
{
    static void Play(int frames)
    {
        while (frames-- > 0)
        {
            Frame(0.25f);
        }
    }

    static GameObject FirstBall()
    {
        Program.Scenes();
        new MainMenu().PlayGame();
        Play(2);
        return FindObjectsOfType<MouseScript>()[0].gameObject;
    }

    [Fact]
    public void MinuteEndsWithFinalScore()
    {
        // Main plays 240 frames, a full minute, so the timer must read zero.
        Program.Main();
        Assert.Equal("Time: 0", FindObjectsOfType<GameTimer>()[0].timerText.text);
        Assert.Equal("59", ScoreManager.instance.finalScoreText.text);
    }

    [Fact]
    public void BallTurnsAndIsLostOrExplodes()
    {
        var ball = FirstBall();
        Play(4);
        Assert.InRange(System.MathF.Abs(ball.transform.eulerAngles.z), 30f, 90f);
        // This collider sits on the untagged ball itself, not on the Destroyer object, so the ball
        // must stay in the scene.
        ball.SendMessage("OnCollisionEnter2D", new Collision2D { collider = new Collider2D { gameObject = ball } });
        Play(1);
        Assert.Contains(ball, scene);
        ball.SendMessage("OnCollisionEnter2D", new Collision2D { collider = FindObjectsOfType<Collider2D>()[0] });
        Play(1);
        Assert.DoesNotContain(ball, scene);
        ball = FindObjectsOfType<MouseScript>()[0].gameObject;
        ball.SendMessage("OnMouseDown");
        // Objects join the end of the scene list when constructed, so the last one is taken as the
        // explosion the click created.
        var explosion = scene[^1];
        Play(3);
        Assert.DoesNotContain(ball, scene);
        Assert.Contains(explosion, scene);
        Play(1);
        Assert.DoesNotContain(explosion, scene);
    }

    [Fact]
    public void ClickOnSpawnerCountsAndStopsIt()
    {
        FirstBall();
        FindObjectsOfType<BallScript>()[0].gameObject.SendMessage("OnMouseDown");
        Play(4);
        Assert.Equal("1", FindObjectsOfType<ScoreCount>()[0].scoreCountText.text);
        Assert.Single(FindObjectsOfType<MouseScript>());
    }

    [Fact]
    public void ReloadStartsTheGameAgain()
    {
        FirstBall();
        var levelLoader = new LevelLoader { backButton = new GameObject() };
        new GameObject(levelLoader);
        Assert.False(levelLoader.backButton.activeSelf);
        levelLoader.Reload();
        Play(1);
        Assert.Single(FindObjectsOfType<GameTimer>());
    }
}
