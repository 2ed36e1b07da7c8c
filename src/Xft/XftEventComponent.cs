namespace Xft
{
    public class XftEventComponent : UnityEngine.MonoBehaviour
    {
        public float TimeScale;
        public float TimeScaleDuration;

        TimeScaleEvent m_event;

        public void Start()
        {
            m_event = new TimeScaleEvent(this);
            m_event.OnBegin();
        }

        public void Update()
        {
            m_event.Update(UnityEngine.Time.deltaTime);
        }

        // An effect stopped mid-way puts the game back at normal speed.
        public void OnDisable()
        {
            m_event.Reset();
        }
    }
}
