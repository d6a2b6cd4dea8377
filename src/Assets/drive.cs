using UnityEngine;

public class drive : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The car snaps between two fixed lanes at y 2.5 and -2.5, matching the traffic lanes.
        if(Input.GetKeyDown(KeyCode.UpArrow))
        {
            transform.position = new Vector3(-7f, 2.5f, -1f);
        }
        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            transform.position = new Vector3(-7f, -2.5f, -1f);
        }
    }
}
