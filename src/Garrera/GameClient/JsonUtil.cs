using Garrera.Core.Json;
using Garrera.Sdk;

namespace Garrera.GameClient
{
    /// <summary>
    /// Builds the text of one analytics event for GarreraSdk.TrackingTrackEvent: a JSON array of the
    /// type id followed by the values in slot order.
    /// </summary>
    internal static class JsonUtil
    {
        /// <summary>
        /// labels lines up with values. A slot labelled "coreUserId" or "installId" holds a
        /// placeholder and is sent with the SDK's id of that name; any other label (null, or a wire
        /// type name) leaves the value as given.
        /// </summary>
        public static string CreateEventJson(long typeId, object[] values, object[] labels)
        {
            var slots = new object[values.Length + 1];
            slots[0] = typeId;
            for (int i = 0; i < values.Length; i++)
            {
                if ("coreUserId".Equals(labels[i]))
                {
                    slots[i + 1] = GarreraSdk.TrackingGetCoreUserId();
                }
                else if ("installId".Equals(labels[i]))
                {
                    slots[i + 1] = GarreraSdk.TrackingGetInstallId();
                }
                else
                {
                    slots[i + 1] = values[i];
                }
            }

            return JsonMapper.ToJson(slots);
        }
    }
}
