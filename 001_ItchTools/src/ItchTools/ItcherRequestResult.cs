using System;

namespace ItchTools
{
    /// <summary>
    /// Base of the request results handed to the onComplete callbacks; each subclass adds its
    /// response field.
    /// </summary>
    [Serializable]
    public class ItcherRequestResult : Il2CppSystem.Object
    {
        public ItcherRequestResult() { }
    }
}
