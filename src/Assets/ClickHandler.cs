/*
 * When this object is clicked, adds one point to the shared ScoreManager if one exists.
 */
using UnityEngine;

public class ClickHandler : MonoBehaviour
{
    void OnMouseDown()
    {
        if (ScoreManager.instance != null)
        {
            ScoreManager.instance.AddScore(1);
        }
    }
}
