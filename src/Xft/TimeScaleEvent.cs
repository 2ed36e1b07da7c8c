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
            // Keeps a reset mid-effect from leaving the game at the changed speed.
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

            var now = m_elapsedTime;
            UnityEngine.Debug.LogWarning(now);
            // Elapsed is divided by TimeScale, so with TimeScale 0.5 and duration 2, normal speed
            // returns once elapsed passes 1.
            if (now/ m_owner.TimeScale > m_owner.TimeScaleDuration)
            {
                UnityEngine.Time.timeScale = 1;
            }
        }
    }
}
