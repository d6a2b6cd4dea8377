using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{

    public float timeStart;
    public Text timerText;
    // Start is called before the first frame update
    void Start()
    {
        timerText.text = timeStart.ToString();
    }

    // Update is called once per frame
    void Update()
    {
         timeStart += Time.deltaTime;
        // Only the display is rounded; timeStart keeps its fractional seconds, so no time is lost.
        timerText.text = Mathf.Round(timeStart).ToString();
    }
}
