/*
 * Lets other objects or UI events ask Unity to release unreferenced assets.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UnloadResources : MonoBehaviour {

    public void unloadResources ()
    {
        // Unloading runs asynchronously, so memory may not be freed when this returns.
        Resources.UnloadUnusedAssets();
    }
}
