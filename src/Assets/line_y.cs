using UnityEngine;

public class line_y : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.position -= new Vector3(4.2f * Time.deltaTime, 000, 000);
        // Past x -13 it jumps to 13, so the strip repeats every 26 units.
        if(transform.position.x < -13)
        {
            transform.position = new Vector3(13f, 0f, -1f);
        }
    }
}
