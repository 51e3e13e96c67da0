using System.Collections.Generic;

namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// A subject that keeps its registered observers and tells them in Notify.
    /// </summary>
    public abstract class BaseObserverPattern<T>
    {
        protected List<T> Observers { get; } = new List<T>();

        public void AddObserver(T observer)
        {
            Observers.Add(observer);
        }

        protected abstract void Notify();
    }
}
