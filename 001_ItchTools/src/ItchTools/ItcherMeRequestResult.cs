#nullable enable
namespace ItchTools
{
    [System.Serializable]
    public class ItcherMeRequestResult : ItcherRequestResult
    {
        /// <summary>
        /// Unity's JSON parser matches field names exactly, so renaming "Response" changes which
        /// key fills it.
        /// </summary>
        public ItcherMeResponse Response;
    }
}
