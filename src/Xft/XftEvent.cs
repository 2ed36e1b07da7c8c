/*
 * Base of effect events: holds the event's kind, its owning component and its elapsed time, which
 * Reset zeroes; subclasses supply Update and may override OnBegin and Reset.
 */
namespace Xft
{
    public abstract class XftEvent
    {
        protected XEventType m_type;
        protected XftEventComponent m_owner;
        protected float m_elapsedTime;

        public XftEvent(XEventType type, XftEventComponent owner)
        {
            m_type = type;
            m_owner = owner;
        }

        public virtual void Reset()
        {
            m_elapsedTime = 0f;
        }

        public virtual void OnBegin()
        {
        }

        public abstract void Update(float deltaTime);
    }
}
