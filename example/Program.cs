// Does the engine's part: builds "Game Scene", then hands each input line to the UI as its buttons would.
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityStandardAssets.ImageEffects;

// All three stay null until LoadScene runs the builder below; the loop then reads them.
UIManager ui = null;
Text score = null;
VignetteAndChromaticAberration effect = null;
SceneManager.scenes["Game Scene"] = () => {
    var canvas = new GameObject("Canvas");
    ui = canvas.AddComponent<UIManager>();
    var scoreUI = new GameObject("Score UI", canvas);
    scoreUI.SetActive(false);
    score = new GameObject("Score", scoreUI).AddComponent<Text>();
    new GameObject("Scenario UI", canvas).SetActive(false);
    new GameObject("Button", new GameObject("Start UI", canvas));
    var audio = new GameObject("Audio Manager");
    for (int n = 1; n <= 5; n++)
        audio.AddComponent<AudioSource>().clip = new AudioClip { name = "sound " + n, length = 0.5f };
    var camera = new GameObject("Main Camera");
    Camera.main = camera.AddComponent<Camera>();
    effect = camera.AddComponent<VignetteAndChromaticAberration>();
};
// Clears the object list, runs the builder, then invokes each MonoBehaviour's non-public Start
// before any input is read.
SceneManager.LoadScene("Game Scene");

for (string line; (line = Console.ReadLine()) != null;) {
    // For example "120" goes to ShowScore, while "70000" overflows a short and goes to ChangeUI
    // like any other text.
    if (short.TryParse(line, out var total)) ui.ShowScore(total);
    else ui.ChangeUI(line);
    // Only an object's own flag counts, so a child of a hidden parent is not listed.
    var hidden = GameObject.all.Where(o => !o.activeSelf).Select(o => o.name);
    Console.WriteLine($"hidden {string.Join(", ", hidden)} | score {score.text} | blur {effect.blur} | started {CongregationManager.gameStarted}");
}
