/*
 * A result type that keeps its games response in an ordinary managed field.
 */
#nullable enable
namespace ItchTools;

[System.Serializable]
public class ItcherMyGamesResult : ItcherRequestResult
{
  public ItcherMyGamesResponse response;
}
