using UnityEngine;

/// <summary>
/// Attach this to a GameObject to draw a frames/second indicator.
/// 
/// It calculates frames/second over each updateInterval,
/// so the display does not keep changing wildly.
/// 
/// It is also fairly accurate at very low FPS counts (&lt;10).
/// We do this not by simply counting frames per interval, but
/// by accumulating FPS for each frame. This way we end up with
/// correct overall FPS even if the interval renders something like
/// 5.5 frames.
/// </summary>

[ExecuteInEditMode]
public class DebugFPSControl : MonoBehaviour {
    private float fps;
    private float accum = 0.0f; // FPS accumulated over the interval
    private int frames = 0; // Frames drawn over the interval
    private float timeleft; // Left time for current interval

    private float fpsSumm;
    private float frameFPSCount;

    public float updateInterval = 0.5f;
    private string text = "{0.0} FPS";

    public GUIStyle style = new GUIStyle();

    public float FPS { get { return fps; } }
    /// <summary>
    /// Yields NaN until the first interval has ended, because frameFPSCount is still zero then.
    /// </summary>
    public float FPSAverage { get { return fpsSumm / frameFPSCount; } }

    private bool drawGUI = true;
    public bool DrawGUI { get { return drawGUI; } set { drawGUI = value; } }

    void Start()
    {
        timeleft = updateInterval;
        fpsSumm = 0;
        frameFPSCount = 0;
    }

    void Update()
    {
        timeleft -= Time.deltaTime;
        // Time.timeScale / deltaTime is this frame's rate in game time, so at timeScale 1 and 0.05
        // s it adds 20; averaging these keeps fractional frame counts per interval correct.
        accum += Time.timeScale / Time.deltaTime;
        ++frames;

        // Interval ended - update GUI text and start new interval
        if (timeleft <= 0.0)
        {
            // display two fractional digits (f2 format)
            fps = accum / frames;
            text = string.Format("{0:F2} FPS", fps);
            // The running average weights each interval equally, not each frame.
            fpsSumm += fps;
            ++frameFPSCount;

            // Resetting to the full interval drops any overshoot, so intervals run slightly longer
            // than updateInterval.
            timeleft = updateInterval;
            accum = 0.0f;
            frames = 0;
        }
    }

    void OnGUI()
    {
        if (drawGUI)
            GUI.Label(new Rect(Screen.width - 200, Screen.height - 40, 200, 30), text, style);
    }
}
