/*
 * Switches the game among start, scenario and score panels, which Start finds by name among this
 * object's children. ChangeUI drives the switch: "Scenario" runs a coroutine that waits out an
 * audio clip before showing its panel, "Score" blurs the camera, and "Start" reloads the game
 * scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class UIManager : MonoBehaviour {

    GameObject scenarioUI;
    GameObject scoreUI;
    GameObject startUI;
    GameObject startButton;
    GameObject audioManager;
    Text scoreText;

    /// <summary>
    /// The lookups happen once here, so ShowScore and ChangeUI need Start to have run first or they
    /// hit unassigned fields.
    /// </summary>
    void Start () {

        scoreUI = transform.FindChild("Score UI").gameObject;
        scenarioUI = transform.FindChild("Scenario UI").gameObject;
        startUI = transform.FindChild("Start UI").gameObject;
        startButton = startUI.transform.FindChild("Button").gameObject;
        scoreText = scoreUI.transform.FindChild("Score").GetComponent<Text>();
        audioManager = GameObject.Find("Audio Manager");
    }
    public void ShowScore(short totalScore)
    {
        scoreText.text = totalScore.ToString();
    }
    public void ChangeUI(string uiState)
    {
        switch (uiState)
        {
            case "Scenario":
                StartCoroutine(SetScenarioUI());
                break;
            case "Score":
                scenarioUI.SetActive(false);
                scoreUI.SetActive(true);
                startUI.SetActive(false);
                Camera.main.GetComponent<VignetteAndChromaticAberration>().blur = 1f;
                break;
            case "Start":
                SceneManager.LoadScene("Game Scene");
                break;
        }
    }
        
    IEnumerator SetScenarioUI()
    {
        startButton.SetActive(false);
        audioManager.GetComponent<AudioSource>().PlayDelayed(0);
        // Waits the full length of the first AudioSource's clip, with the start button hidden
        // meanwhile so it can't be pressed again.
        yield return new WaitForSeconds(audioManager.GetComponent<AudioSource>().clip.length);
        startButton.SetActive(true);
        scenarioUI.SetActive(true);
        scoreUI.SetActive(false);
        startUI.SetActive(false);
        CongregationManager.gameStarted = true;
        // Needs at least five AudioSource components on the audio manager.
        audioManager.GetComponents<AudioSource>()[4].PlayDelayed(0);
        Camera.main.GetComponent<VignetteAndChromaticAberration>().blur = 0f;


    }
   
    
}
