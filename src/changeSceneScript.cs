using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class changeSceneScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void changeScenes(string sceneName)
    {
        // The scene name must be in the build's scene list. LoadScene with only a name replaces
        // every open scene, so this object is destroyed unless it is kept across loads.
        SceneManager.LoadScene(sceneName);
    }
}
