using System;
using UnityEngine;

public class FPS : MonoBehaviour
{
    private int m_frameCounter = 0;
    private float m_timeCounter = 0.0f;
    private float m_lastFramerate = 0.0f;
    public float m_refreshTime = 1f; //odswiezanie co sekunde

    /// <summary>
    /// Starts with an empty handler so it can be invoked without a null check.
    /// </summary>
    public event Action<float> fpsUpdate = (float x) => { };

    // Update is called once per frame
    private void Update() {
        // The frame that crosses m_refreshTime only reports and resets; it is neither timed nor
        // counted. At 60 fps with 1 s, about 60 frames are reported.
        if (m_timeCounter < m_refreshTime)
        {
            m_timeCounter += Time.deltaTime;
            m_frameCounter++;
        }
        else
        {
            // This code will break if you set your m_refreshTime to 0, which makes no sense.
            m_lastFramerate = (float)m_frameCounter / m_timeCounter;
            m_frameCounter = 0;
            m_timeCounter = 0.0f;
            fpsUpdate(m_lastFramerate);
        }

    }
}
