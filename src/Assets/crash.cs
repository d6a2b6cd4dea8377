using UnityEngine;

public class crash : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D obj)
    {
        print("Collision detected");
        // Any trigger contact ends the app; Quit is ignored in the editor.
        Application.Quit();
    }

    // Start is called before the first frame update
    void Start()
    {
   
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
