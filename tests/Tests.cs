/*
 * Runs the scene without a player for a fixed number of frames and checks positions, timer text
 * and whether a crash quits. Play builds a fresh Scene each time, but Input.key, Time.deltaTime
 * and the quitting event are static and shared across runs, so each test sets them before playing.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    // Half the player's frame rate: scripts move by time.
    public Tests() => Time.deltaTime = 1 / 30f;

    static Scene Play(int frames, params KeyCode[] keys)
    {
        var s = new Scene();
        for (int i = 0; i < frames; i++)
        {
            // Key i is held only on frame i, and every later frame sees None.
            Input.key = i < keys.Length ? keys[i] : KeyCode.None;
            s.Frame();
        }
        return s;
    }

    [Fact]
    public void LaneChange()
    {
        Assert.Equal(new Vector3(-7, 2.5f, -1), Play(2, KeyCode.UpArrow).car.transform.position);
        Assert.Equal(-2.5f, Play(3, KeyCode.UpArrow, KeyCode.DownArrow).car.transform.position.y);
    }

    [Fact]
    public void RoadScroll() => Assert.Equal(new Vector3(21, -0.01170951f, 0), Play(421).road.transform.position);

    [Fact]
    public void LineScroll() => Assert.Equal(new Vector3(13, 0, -1), Play(93).line.transform.position);

    [Fact]
    public void Traffic() => Assert.Contains(Play(651).traffic.transform.position, new Vector3[] { new(13, 2.5f, -1), new(13, -2.5f, -1) });

    [Fact]
    public void Crash()
    {
        int quits = 0;
        Application.quitting += () => quits++;
        Play(1000);
        Assert.Equal(0, quits);
        // UpArrow is pressed on the first frame only. The counter is never reset, so it also holds
        // any quits from the first run.
        Play(1000, KeyCode.UpArrow);
        Assert.NotEqual(0, quits);
    }

    [Fact]
    public void TimerRounds()
    {
        Time.deltaTime = 0.5f;
        Assert.Equal("2", Play(5).timer.timerText.text);
        Assert.Equal("4", Play(7).timer.timerText.text);
    }
}
