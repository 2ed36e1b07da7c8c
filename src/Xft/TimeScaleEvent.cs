/*
 * Sets Unity's global time scale to the owner's value when the event begins, and sets it back to 1
 * once the scaled elapsed time passes the owner's duration, or on reset.
 */
namespace Xft
{
    public class TimeScaleEvent : XftEvent
    {
        public TimeScaleEvent(XftEventComponent owner) : base(XEventType.TimeScale, owner)
        {
        }

        public override void Reset()
        {
            base.Reset();
            UnityEngine.Time.timeScale = 1;
        }

        public override void OnBegin()
        {
            base.OnBegin();
            UnityEngine.Time.timeScale = m_owner.TimeScale;
        }

        public override void Update(float deltaTime)
        {
            m_elapsedTime += deltaTime;

            UnityEngine.Debug.LogWarning(m_elapsedTime);
            // Elapsed time is divided by the owner's scale, e.g. scale 0.5 and duration 2: at 1.1
            // elapsed, 1.1/0.5 = 2.2 exceeds 2, so normal speed returns.
            if (m_elapsedTime / m_owner.TimeScale > m_owner.TimeScaleDuration)
            {
                UnityEngine.Time.timeScale = 1;
            }
        }
    }
}
