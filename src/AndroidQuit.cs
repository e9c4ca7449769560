/*
 * Handles the Escape key (the Android back button) per scene: in MainMenu it closes the open
 * panels and the tutorial, in Home, HiScore, Connect and Login it returns to MainMenu, and in
 * other scenes it does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class AndroidQuit : MonoBehaviour
{
    public ChangeScene CallOnChangeScene;

    public TutorialManager CallTutorialManager;


    private void Update()
    {

        // Checks the scene name every frame, so this one component can be placed in any of these
        // scenes.
        switch (Application.loadedLevelName)
        {
            case "MainMenu":
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                   
                    // Also relies on PanelScript.instance and on the inspector-assigned
                    // CallOnChangeScene and CallTutorialManager being present in the MainMenu
                    // scene.
                    PanelScript.instance.settingsPanel.SetActive(false);
                    CallOnChangeScene.TutorialPanel.SetActive(false);
                    PanelScript.instance.MechanincsPanel.SetActive(false);
                    PanelScript.instance.settingsPanel.SetActive(false);

                    CallTutorialManager.HideTutorial();
                }
                break;
            case "Home":
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    Application.LoadLevel("MainMenu");
                }
                break;
            case "HiScore":
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    Application.LoadLevel("MainMenu");
                }
                break;
            case "Connect":
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    Application.LoadLevel("MainMenu");
                }
                break;
            case "Login":
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    Application.LoadLevel("MainMenu");
                }
                break;
        }

    }
}
