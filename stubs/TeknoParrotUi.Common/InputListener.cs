// Replacement for TeknoParrotUi.Common's InputListener, written from VICPJvsService's calls. A plain
// stand-in: there are no game controllers to read on this machine, so it only waits to be stopped.
using System.Collections.Generic;
using System.Threading;

namespace TeknoParrotUi.Common
{
    public class InputListener
    {
        readonly ManualResetEvent stopped = new ManualResetEvent(false);

        /// <summary>Runs until StopListening is called.</summary>
        public void Listen(bool useSto0ZDrivingHack, int stoozPercent, List<JoystickButtons> joystickButtons, InputApi inputApi, GameProfile gameProfile)
        {
            stopped.WaitOne();
        }

        public void StopListening()
        {
            stopped.Set();
        }
    }
}
