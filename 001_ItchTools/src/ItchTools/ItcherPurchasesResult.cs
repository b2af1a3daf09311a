#nullable enable
namespace ItchTools
{
    [System.Serializable]
    public class ItcherPurchasesResult : ItcherRequestResult
    {
        /// <summary>
        /// Filled only from a JSON key spelled exactly "response", lower case.
        /// </summary>
        public ItcherPurchasesResponse response;
    }
}
