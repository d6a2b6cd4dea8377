using UnityEngine;

public class traffic : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.position -= new Vector3(1.2f * Time.deltaTime, 000, 000);
        if (transform.position.x < -13)
        {
            float pos;
            // Integer Random.Range excludes the maximum, so this returns 1 or 2, an even lane
            // choice.
            if (Random.Range(1,3) == 1)
            {
                 pos = 2.5f;
            }
            else { pos = -2.5f; }

            transform.position = new Vector3(13f, pos, -1f);
        }
    }
}
