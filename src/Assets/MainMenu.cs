/*
 * Loads the gameplay scene asynchronously when PlayGame is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public void PlayGame()
    {
        SceneManager.LoadSceneAsync("Gameplay Screen");
    }
}
