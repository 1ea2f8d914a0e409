/*
 * Hides backButton at start and reloads the gameplay scene when Reload is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelLoader : MonoBehaviour
{

    public GameObject backButton;

    private void Start()
    {
        // The button stays hidden until Reload runs.
        backButton.SetActive(false);
    }
    private void Update()
    {

    }

    public void Reload()
    {
        SceneManager.LoadScene("Gameplay Screen");
        backButton.SetActive(true);
    }

}
