using UnityEngine;

public class asphalt : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.position -= new Vector3(1.5f * Time.deltaTime, 000, 000);
        if (transform.position.x < -21)
        {
            // Wraps from below x -21 back to 21, a 42-unit loop that keeps the road scrolling.
            transform.position = new Vector3(21, -0.01170951f, 0f);
        }
    }
}
