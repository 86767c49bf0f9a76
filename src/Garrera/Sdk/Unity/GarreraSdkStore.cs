/*
 * Takes part in event fan-out as a handler that ignores every event and does not keep the
 * dispatcher passed to it.
 */
using Garrera.Core;
using Garrera.Sdk.Unity.Util;

namespace Garrera.Sdk.Unity
{
    public class GarreraSdkStore : IGarreraSdkEventHandler
    {
        public GarreraSdkStore(EventDispatcher eventDispatcher)
        {
        }

        void IGarreraSdkEventHandler.ProcessEvent(GarreraSdkEvent e)
        {
        }
    }
}
