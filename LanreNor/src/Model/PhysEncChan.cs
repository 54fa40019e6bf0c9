/*
 * Names the two physical encoder channels, numbered 0 and 1, and rejects any other Channel value.
 */
namespace LanreNor.Model
{
  public static class PhysEncChan
  {
    public enum Channel
    {
      CHAN_1 = 0, CHAN_2 = 1
    }

    public static bool IsValidChannel(Channel chan)
    {
      if ((chan != Channel.CHAN_1) && (chan != Channel.CHAN_2))
      {
        return false;
      }

      return true;
    }
  }
}
