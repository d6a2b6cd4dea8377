// Stand-in for the Unity player: builds the scene in code and plays it.
using System;
using System.Reflection;
using UnityEngine;

public class Scene
{
    public drive car = new();
    public crash crash = new();
    public traffic traffic = new();
    public asphalt road = new();
    public line_y line = new();
    public Timer timer = new() { timerText = new() };

    public Scene()
    {
        car.transform.position = new(-7, -2.5f, -1);
        traffic.transform.position = new(13, 2.5f, -1);
        road.transform.position = new(0, -0.01170951f, 0);
        line.transform.position = new(0, 0, -1);
        // Start runs only after the positions above are set, so every script sees them there.
        Call("Start");
    }

    public void Frame()
    {
        Call("Update");
        var d = car.transform.position - traffic.transform.position;
        // A hit needs exactly equal y and an x gap under 2. The collider passed carries no data.
        if (d.y == 0 && Math.Abs(d.x) < 2) Call("OnTriggerEnter2D", new Collider2D());
    }

    void Call(string name, params object[] args)
    {
        // Scripts are called in this fixed order. GetMethod finds only non-public instance
        // methods, and ?. skips scripts without the named method.
        foreach (var s in new MonoBehaviour[] { car, crash, traffic, road, line, timer })
            s.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(s, args);
    }

    static void Main()
    {
        var s = new Scene();
        // A script calling Application.Quit ends the process, the only way out of the endless
        // loop.
        Application.quitting += () => Environment.Exit(0);
        Time.deltaTime = 1 / 60f;
        while (true)
        {
            // With no key waiting, or a key with no KeyCode name, parsing fails and sets Input.key
            // to None, so a press lasts one frame.
            Enum.TryParse(Console.KeyAvailable ? Console.ReadKey(true).Key.ToString() : "", out Input.key);
            s.Frame();
            Vector3 t = s.traffic.transform.position;
            Console.Write($"\rtime {s.timer.timerText.text} car {s.car.transform.position.y} traffic {t.x:F2} {t.y} road {s.road.transform.position.x:F2} line {s.line.transform.position.x:F2}   ");
            System.Threading.Thread.Sleep(16);
        }
    }
}
