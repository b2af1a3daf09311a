#nullable enable
namespace ItchTools
{
    [System.Serializable]
    public class ItcherDownloadKeysResult : ItcherRequestResult
    {
        /// <summary>
        /// The JSON key is matched case-sensitively, so keep "Response" spelled exactly.
        /// </summary>
        public ItcherDownloadKeysResponse Response;
    }
}
