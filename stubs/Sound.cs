// A stand-in for the Small Basic library's Sound, not the real one: there is no sound device
// here, so both calls return at once.
namespace Microsoft.SmallBasic.Library
{
  public static class Sound
  {
    public static void PlayClick()
    {
    }

    public static void PlayClickAndWait()
    {
    }
  }
}
