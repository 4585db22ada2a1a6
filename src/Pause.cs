/*
 * Runs a pause menu: pausing sets Time.timeScale to 0, shows the menu, hides the pause button and
 * pauses four music sources, and resuming reverses each step. Restart reloads the scene recorded
 * at Start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;

public class Pause : MonoBehaviour
{
    private Scene scene;
    public GameObject pauseMenuUI;
    public GameObject pauseButton;
    public AudioSource MusicNormal;
    public AudioSource MusicSuspans;
    public AudioSource MusicPrins;
    public AudioSource MusicDie;

    private void Start()
    {
        // Recorded once, so RestartGame reloads the scene that was active when this component
        // started.
        scene = SceneManager.GetActiveScene();
    }
    public void RestartGame()
    {
        pauseButton.SetActive(true);
        Time.timeScale = 1;
        pauseMenuUI.SetActive(false);
        Application.LoadLevel(scene.name);
    }
    public void PauseGame()
    {
        pauseMenuUI.SetActive(true);
        Time.timeScale = 0;
        MusicDie.Pause();
        MusicPrins.Pause();
        MusicSuspans.Pause();
        MusicNormal.Pause();
        pauseButton.SetActive(false);
    }
    public void BackToGame()
    {
        pauseButton.SetActive(true);
        Time.timeScale = 1;
        pauseMenuUI.SetActive(false);
        MusicDie.UnPause();
        MusicPrins.UnPause();
        MusicSuspans.UnPause();
        MusicNormal.UnPause();
    }
    public void GoToMainMenu()
    {
        // timeScale is global and survives scene loads, so it is reset here or the menu would stay
        // frozen.
        Time.timeScale = 1;
        SceneManager.LoadScene("Menu");
    }
    public void QuitGame()
    {
        Application.Quit();
    }
}
