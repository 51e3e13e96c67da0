/*
 * Relays a play/stop flag to each registered INowPlayingVoice; the base Notify() override does
 * nothing.
 */
namespace Dravetix.ToshibaTTSWrapper
{

    public class PlayingVoiceObserver : BaseObserverPattern<INowPlayingVoice>
    {
        protected override void Notify()
        {
        }

        public void Notify(bool isNowPlay)
        {
            foreach (INowPlayingVoice observer in Observers)
            {
                observer.OnPlayingVoice(isNowPlay);
            }
        }
    }
}
