// Stand-in for the native dialog and timer components: event sources whose caller plays the dialog or the timer.
namespace Components
{
    public class xnDialogs : EventSource
    {
        public xnDialogs() : base(typeof(WelraVan.__xnDialogs))
        {
        }
    }

    public class xnTimer : EventSource
    {
        public xnTimer() : base(typeof(WelraVan.__xnTimer))
        {
        }
    }
}
